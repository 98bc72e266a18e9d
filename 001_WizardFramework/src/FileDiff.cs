namespace Callaro.NLineDiff
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;

    /// <summary>
    /// Line diff of two texts as an HTML report. The longest common subsequence of the two line lists gives the
    /// unchanged lines; the other lines of the first text are removed, those of the second added.
    /// </summary>
    public class FileDiff
    {
        public void CompareTxtFiles(string[] lines1, string[] lines2, string outFile)
        {
            int n = lines1.Length, m = lines2.Length;
            // common[i, j]: length of the longest common subsequence of lines1[i..] and lines2[j..].
            int[,] common = new int[n + 1, m + 1];
            for (int i = n - 1; i >= 0; i--)
                for (int j = m - 1; j >= 0; j--)
                    common[i, j] = lines1[i] == lines2[j] ? common[i + 1, j + 1] + 1 : Math.Max(common[i + 1, j], common[i, j + 1]);

            StringBuilder rows = new StringBuilder();
            int a = 0, b = 0, added = 0, removed = 0, unchanged = 0;
            while (a < n || b < m)
            {
                if (a < n && b < m && lines1[a] == lines2[b])
                {
                    AddRow(rows, "same", " ", lines1[a]);
                    a++;
                    b++;
                    unchanged++;
                }
                else if (a < n && (b == m || common[a + 1, b] >= common[a, b + 1]))
                {
                    AddRow(rows, "del", "-", lines1[a++]);
                    removed++;
                }
                else
                {
                    AddRow(rows, "add", "+", lines2[b++]);
                    added++;
                }
            }

            string title = WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(outFile.Replace('\\', '/')));
            File.WriteAllText(outFile, "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + title + "</title><style>" +
                "td{font-family:monospace;white-space:pre-wrap}.add{background:#cfc}.del{background:#fcc}</style></head><body><h1>" + title + "</h1>" +
                "<p>Added: " + added + " &nbsp; Removed: " + removed + " &nbsp; Unchanged: " + unchanged + "</p><table>" + rows + "</table></body></html>", Encoding.UTF8);
        }

        private static void AddRow(StringBuilder rows, string kind, string mark, string line)
        {
            rows.Append("<tr class=\"" + kind + "\"><td>" + mark + "</td><td>" + WebUtility.HtmlEncode(line) + "</td></tr>\n");
        }
    }
}
