/*
 * Turns two line arrays into a standalone UTF-8 HTML page. The arrays are joined with "\n" and
 * passed to DiffPlex's inline builder, and each resulting line becomes a coloured table row that
 * adds to one of three totals. The totals and the output file's name head the page.
 */
namespace Callaro.NLineDiff
{
    using System.IO;
    using System.Net;
    using System.Text;
    using DiffPlex;
    using DiffPlex.DiffBuilder;
    using DiffPlex.DiffBuilder.Model;

    /// <summary>
    /// Line diff of two texts as an HTML report (the lines compared by NuGet's DiffPlex): the lines of the first
    /// text not in the second are removed, those of the second not in the first added.
    /// </summary>
    public class FileDiff
    {
        public void CompareTxtFiles(string[] lines1, string[] lines2, string outFile)
        {
            // Whitespace is not ignored, so two lines that differ only in spacing count as one
            // removal plus one addition.
            DiffPaneModel model = new InlineDiffBuilder(new Differ()).BuildDiffModel(string.Join("\n", lines1), string.Join("\n", lines2), false);
            StringBuilder rows = new StringBuilder();
            int added = 0, removed = 0, unchanged = 0;
            foreach (DiffPiece line in model.Lines)
            {
                if (line.Type == ChangeType.Inserted)
                {
                    AddRow(rows, "add", "+", line.Text);
                    added++;
                }
                else if (line.Type == ChangeType.Deleted)
                {
                    AddRow(rows, "del", "-", line.Text);
                    removed++;
                }
                else
                {
                    // Every change type other than Inserted and Deleted lands here, so the three
                    // totals always add up to model.Lines.Count.
                    AddRow(rows, "same", " ", line.Text);
                    unchanged++;
                }
            }

            // Replacing backslashes lets Path split Windows paths on any platform; for example,
            // "C:\out\run1.html" gives the title "run1". The title is encoded because it goes into
            // both the title element and the h1.
            string title = WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(outFile.Replace('\\', '/')));
            File.WriteAllText(outFile, "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + title + "</title><style>" +
                "td{font-family:monospace;white-space:pre-wrap}.add{background:#cfc}.del{background:#fcc}</style></head><body><h1>" + title + "</h1>" +
                "<p>Added: " + added + " &nbsp; Removed: " + removed + " &nbsp; Unchanged: " + unchanged + "</p><table>" + rows + "</table></body></html>", Encoding.UTF8);
        }

        private static void AddRow(StringBuilder rows, string kind, string mark, string line)
        {
            // The text is HTML-encoded so that "<" and "&" in the compared lines show as text, and
            // the page's pre-wrap style keeps their spacing.
            rows.Append("<tr class=\"" + kind + "\"><td>" + mark + "</td><td>" + WebUtility.HtmlEncode(line) + "</td></tr>\n");
        }
    }
}
