// Stand-in for DiffViewer.exe, the viewer the Diff tool starts on an HTML diff report: it shows (prints) and
// records in $STANDIN_LOG the report it was given and how many lines the report marks added and removed.
using System;
using System.IO;
using System.Text.RegularExpressions;

static class Program
{
    static void Main(string[] args)
    {
        string report = args.Length > 0 ? args[0] : string.Empty;
        string html = File.Exists(report) ? File.ReadAllText(report) : string.Empty;
        string line = "DiffViewer.exe " + report + (File.Exists(report)
            ? " (added " + Regex.Matches(html, "class=\"add\"").Count + ", removed " + Regex.Matches(html, "class=\"del\"").Count + ")"
            : " (missing)");
        Console.WriteLine(line);
        File.AppendAllText(Environment.GetEnvironmentVariable("STANDIN_LOG") ?? "/tmp/docanalyzer-standins.log", line + "\n");
    }
}
