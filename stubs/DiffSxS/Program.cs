// Stand-in for DiffSxS.exe, the side-by-side document comparer that the Diff SxS tool starts. Given
// "folder|text1|text2|original1|original2" it compares the two text files line by line (through DiffPlex) and
// writes DiffReport.html (the two documents side by side) and then DiffResults.xml into the folder; given a
// folder it shows (prints) its results. Each start is recorded in $STANDIN_LOG.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml.Linq;
using DiffPlex;
using DiffPlex.DiffBuilder;
using DiffPlex.DiffBuilder.Model;

static class Program
{
    static void Main(string[] args)
    {
        // Started as "folder\DiffSxS.exe", Mono looks for DiffPlex.dll in the folder above: load it from beside the program.
        AppDomain.CurrentDomain.AssemblyResolve += BesideProgram;
        Compare(args);
    }

    static Assembly BesideProgram(object sender, ResolveEventArgs e)
    {
        return Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/')), new AssemblyName(e.Name).Name + ".dll"));
    }

    static void Compare(string[] args)
    {
        string arg = string.Join(" ", args);
        File.AppendAllText(Environment.GetEnvironmentVariable("STANDIN_LOG") ?? "/tmp/docanalyzer-standins.log", "DiffSxS.exe " + arg + "\n");
        string[] parts = arg.Split('|');
        if (parts.Length < 5)
        {
            Console.WriteLine(File.ReadAllText(Path.Combine(arg, "DiffResults.xml")));
            return;
        }
        Directory.CreateDirectory(parts[0]);
        SideBySideDiffModel model = new SideBySideDiffBuilder(new Differ()).BuildDiffModel(File.ReadAllText(parts[1]), File.ReadAllText(parts[2]));
        var rows = model.OldText.Lines.Zip(model.NewText.Lines, (o, n) => new { o, n }).ToList();
        Func<DiffPiece, string> cell = p => "<td class=\"" + p.Type + "\">" + WebUtility.HtmlEncode(p.Text ?? string.Empty) + "</td>";
        File.WriteAllText(Path.Combine(parts[0], "DiffReport.html"),
            "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Diff Report</title><style>td{font-family:monospace;vertical-align:top}" +
            ".Deleted{background:#fcc}.Inserted{background:#cfc}.Modified{background:#ffc}.Imaginary{background:#eee}</style></head><body>" +
            "<table><tr><th>" + WebUtility.HtmlEncode(parts[3]) + "</th><th>" + WebUtility.HtmlEncode(parts[4]) + "</th></tr>" +
            string.Concat(rows.Select(r => "<tr>" + cell(r.o) + cell(r.n) + "</tr>")) + "</table></body></html>");
        new XElement("DiffResults", new XAttribute("File1", parts[3]), new XAttribute("File2", parts[4]),
            rows.Select(r => new XElement("Line", new XAttribute("Left", r.o.Type), new XAttribute("Right", r.n.Type),
                new XElement("Old", r.o.Text), new XElement("New", r.n.Text)))).Save(Path.Combine(parts[0], "DiffResults.xml"));
    }
}
