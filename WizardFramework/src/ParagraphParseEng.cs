namespace WizardFramework
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Parses a plain-text document into sections and finds the keywords of every keyword group in
    /// them. Paragraphs are separated by blank lines. A heading (a short numbered line such as
    /// "1. Introduction" or "2.3 Scope", or an all-capitals line) starts a new section when it begins a
    /// paragraph or follows a paragraph line that ends a sentence (".", "?", "!" or ":"), as in text with
    /// no blank lines; the document's first line always opens the first one.
    /// Output: ParseSec\Sec0001.txt... (the heading line, then the paragraphs, one a line, separated
    /// by blank lines); ParseSecXML\ParseResults.xml (DataSet ParseResults: table Segments with
    /// SegmentFile and Heading, table KeywordsFound with SegmentFile, KeywordGroup, Keyword,
    /// ColorHighlight and Count); ParseSecKeywords\KeywordGroups.txt (the groups searched, one a line)
    /// and &lt;Group&gt;.txt for each of them (segment file, keyword and count, tab-separated).
    /// </summary>
    public class ParagraphParseEng
    {
        public const string ResultsFile = "ParseResults.xml";
        private static readonly Regex _Numbered = new Regex(@"^(\d+(\.\d+)*\.?|[IVX]+\.)\s+\p{L}");

        public string ParseSec { get; set; } = string.Empty;
        public string ParseSecXML { get; set; } = string.Empty;
        public string ParseSecKeywords { get; set; } = string.Empty;

        /// <summary>Why Parse2 returned 0, or which keyword groups could not be read.</summary>
        public string ErrorMessage { get; private set; } = string.Empty;

        /// <summary>
        /// Parses the file, replacing the earlier output; returns the number of paragraphs (headings
        /// included), 0 when the file holds no text or cannot be parsed (the output is then left as
        /// it was).
        /// </summary>
        public int Parse2(string pathFile)
        {
            ErrorMessage = string.Empty;
            try
            {
                List<List<string>> sections = new List<List<string>>();
                string para = string.Empty;
                int paragraphs = 0;
                foreach (string raw in File.ReadAllLines(pathFile).Concat(new[] { string.Empty }))
                {
                    string line = raw.Trim();
                    if (line == string.Empty)
                    {
                        if (para != string.Empty)
                            sections[sections.Count - 1].Add(para);
                        para = string.Empty;
                    }
                    else if ((para == string.Empty || ".?!:".IndexOf(para[para.Length - 1]) >= 0) && (sections.Count == 0 || IsHeading(line)))
                    {
                        if (para != string.Empty)
                            sections[sections.Count - 1].Add(para);
                        para = string.Empty;
                        sections.Add(new List<string> { line });
                        paragraphs++;
                    }
                    else
                    {
                        if (para == string.Empty)
                            paragraphs++;
                        para = para == string.Empty ? line : para + " " + line;
                    }
                }
                if (sections.Count == 0)
                {
                    ErrorMessage = "The document " + Files.GetFileName(pathFile) + " holds no text.";
                    return 0;
                }

                foreach (string f in Directory.GetFiles(ParseSec, "Sec*.txt"))
                    File.Delete(f);
                foreach (string f in Directory.GetFiles(ParseSecKeywords))
                    File.Delete(f);

                DataSet results = new DataSet("ParseResults");
                DataTable segments = results.Tables.Add("Segments");
                segments.Columns.Add("SegmentFile");
                segments.Columns.Add("Heading");
                DataTable found = results.Tables.Add("KeywordsFound");
                found.Columns.Add("SegmentFile");
                found.Columns.Add("KeywordGroup");
                found.Columns.Add(KeywordsFoundFields.Keyword);
                found.Columns.Add(KeywordsFoundFields.ColorHighlight);
                found.Columns.Add("Count", typeof(int));

                string nl = Environment.NewLine;
                Dictionary<string, string> texts = new Dictionary<string, string>();
                for (int i = 0; i < sections.Count; i++)
                {
                    string secFile = "Sec" + (i + 1).ToString("0000") + ".txt";
                    string text = sections[i][0] + nl + string.Join(nl + nl, sections[i].Skip(1));
                    File.WriteAllText(ParseSec + "\\" + secFile, text);
                    segments.Rows.Add(secFile, sections[i][0]);
                    texts.Add(secFile, text);
                }

                KeywordsMgr2 keywordsMgr = new KeywordsMgr2();
                List<string> groups = new List<string>();
                foreach (string grpFile in Directory.GetFiles(AppFolders.KeywordGrpPath, "*.xml").OrderBy(f => Files.GetFileName(f)))
                {
                    string group = Files.GetFileNameWOExt(grpFile);
                    DataSet lib = keywordsMgr.GetKeywordsLib(grpFile, "Yellow");
                    if (lib == null)
                    {
                        ErrorMessage += "Unable to read the keyword group " + group + ": " + keywordsMgr.ErrorMessage + nl;
                        continue;
                    }
                    groups.Add(group);
                    StringBuilder groupFound = new StringBuilder();
                    foreach (KeyValuePair<string, string> sec in texts)
                    {
                        foreach (DataRow kw in lib.Tables[0].Rows)
                        {
                            string keyword = kw[KeywordsFoundFields.Keyword].ToString().Trim();
                            int count = keyword == string.Empty ? 0 : FindKeyword(sec.Value, keyword).Count;
                            if (count == 0)
                                continue;
                            found.Rows.Add(sec.Key, group, keyword, kw[KeywordsFoundFields.ColorHighlight], count);
                            groupFound.Append(sec.Key + "\t" + keyword + "\t" + count + nl);
                        }
                    }
                    File.WriteAllText(ParseSecKeywords + "\\" + group + ".txt", groupFound.ToString());
                }
                File.WriteAllLines(ParseSecKeywords + "\\KeywordGroups.txt", groups);
                results.WriteXml(ParseSecXML + "\\" + ResultsFile, XmlWriteMode.WriteSchema);
                return paragraphs;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return 0;
            }
        }

        /// <summary>The ParseResults DataSet written into the folder; null when there is none.</summary>
        public static DataSet ReadParseResults(string parseSecXML)
        {
            string pathFile = parseSecXML + "\\" + ResultsFile;
            if (!File.Exists(pathFile))
                return null;
            DataSet results = new DataSet();
            results.ReadXml(pathFile);
            return results;
        }

        /// <summary>The keyword's whole-word occurrences in the text, of any case.</summary>
        public static MatchCollection FindKeyword(string text, string keyword)
        {
            return Regex.Matches(text, @"(?<!\w)" + Regex.Escape(keyword) + @"(?!\w)", RegexOptions.IgnoreCase);
        }

        private static bool IsHeading(string line)
        {
            if (line.Length > 100 || line.EndsWith(".") || line.EndsWith(",") || line.EndsWith(";"))
                return false;
            return _Numbered.IsMatch(line) || (line.Any(char.IsLetter) && line == line.ToUpperInvariant());
        }
    }
}
