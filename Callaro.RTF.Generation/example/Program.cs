// Example for the RTF library: writes a three-column table with two records to the file named by the
// first argument (default example.rtf).
using System;
using System.Data;
using Callaro.RTF.Generation;

class Program
{
    static void Main(string[] args)
    {
        var dt = new DataTable();
        dt.Columns.Add("Section");
        dt.Columns.Add("Keyword");
        dt.Columns.Add("Sentence");
        dt.Rows.Add("1.1", "shall", "The contractor shall deliver the report monthly.");
        dt.Rows.Add("2.3", "must", "Proposals must arrive by 5 PM.");
        string file = args.Length > 0 ? args[0] : "example.rtf";
        new RTFGen().writeRTF(dt, "Section|Keyword|Sentence", "2|3|9", file, "RFP", "City Hall Renovation", "Project", "Document");
        Console.WriteLine("Wrote " + file);
    }
}
