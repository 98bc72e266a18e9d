// Text readers shared by the document stand-ins (Spire.Doc, TikaOnDotNet): RTF (read here), Word, Excel and
// PowerPoint (through DocumentFormat.OpenXml) and PDF (through PdfPig), each as a list of lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using W = DocumentFormat.OpenXml.Wordprocessing;
using S = DocumentFormat.OpenXml.Spreadsheet;

internal static class StandInText
{
    private static readonly string[] SkippedGroups = { "fonttbl", "colortbl", "stylesheet", "info", "pict", "listtable", "listoverridetable", "rsidtbl", "generator", "header", "footer", "object" };

    private static readonly Dictionary<string, char> Symbols = new Dictionary<string, char>
    {
        { "lquote", '\u2018' }, { "rquote", '\u2019' }, { "ldblquote", '\u201C' }, { "rdblquote", '\u201D' },
        { "endash", '\u2013' }, { "emdash", '\u2014' }, { "bullet", '\u2022' }
    };

    public static bool StartsWith(string path, string magic)
    {
        byte[] head = new byte[magic.Length];
        using (FileStream f = File.OpenRead(path))
            f.Read(head, 0, head.Length);
        return Encoding.ASCII.GetString(head) == magic;
    }

    /// <summary>The text of an RTF document: groups such as the font table are skipped, \par gives a new line.</summary>
    public static List<string> Rtf(string rtf)
    {
        StringBuilder sb = new StringBuilder();
        Stack<bool> groups = new Stack<bool>();
        bool skip = false;
        int uc = 1, drop = 0;
        Action<char> put = c => { if (drop > 0) drop--; else if (!skip) sb.Append(c); };
        for (int i = 0; i < rtf.Length; i++)
        {
            char c = rtf[i];
            if (c == '{') groups.Push(skip);
            else if (c == '}') skip = groups.Count > 0 && groups.Pop();
            else if (c != '\\') { if (c != '\r' && c != '\n') put(c); }
            else if (++i < rtf.Length && rtf[i] == '\'' && i + 2 < rtf.Length)
            {
                put(Encoding.GetEncoding(1252).GetString(new[] { Convert.ToByte(rtf.Substring(i + 1, 2), 16) })[0]);
                i += 2;
            }
            else if (i < rtf.Length && !char.IsLetter(rtf[i]))
            {
                c = rtf[i];
                if (c == '*') skip = true;
                else if (c == '\\' || c == '{' || c == '}') put(c);
                else if (c == '~') put(' ');
                else if (c == '\r' || c == '\n') put('\n');
            }
            else if (i < rtf.Length)
            {
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                start = i;
                if (i < rtf.Length && rtf[i] == '-') i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                int param = i > start ? int.Parse(rtf.Substring(start, i - start)) : 0;
                if (i >= rtf.Length || rtf[i] != ' ') i--;
                if (SkippedGroups.Contains(word)) skip = true;
                else if (word == "uc") uc = param;
                else if (word == "u") { put((char)(param < 0 ? param + 65536 : param)); drop = uc; }
                else if (word == "par" || word == "line" || word == "row" || word == "sect" || word == "page") put('\n');
                else if (word == "tab" || word == "cell") put('\t');
                else if (Symbols.ContainsKey(word)) put(Symbols[word]);
            }
        }
        return sb.ToString().Split('\n').ToList();
    }

    public static List<string> Word(string path)
    {
        using (WordprocessingDocument doc = WordprocessingDocument.Open(path, false))
            return doc.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().Select(p => p.InnerText).ToList();
    }

    public static List<string> Excel(string path)
    {
        using (SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false))
        {
            List<string> shared = doc.WorkbookPart.SharedStringTablePart?.SharedStringTable.Elements<S.SharedStringItem>().Select(s => s.InnerText).ToList();
            return doc.WorkbookPart.WorksheetParts.SelectMany(w => w.Worksheet.Descendants<S.Row>()).Select(r => string.Join("\t", r.Elements<S.Cell>().Select(c =>
                c.DataType != null && c.DataType.Value == S.CellValues.SharedString ? shared[int.Parse(c.InnerText)] : c.InnerText))).ToList();
        }
    }

    public static List<string> PowerPoint(string path)
    {
        using (PresentationDocument doc = PresentationDocument.Open(path, false))
            return doc.PresentationPart.Presentation.SlideIdList.Elements<DocumentFormat.OpenXml.Presentation.SlideId>()
                .SelectMany(id => ((SlidePart)doc.PresentationPart.GetPartById(id.RelationshipId)).Slide.Descendants<DocumentFormat.OpenXml.Drawing.Paragraph>())
                .Select(p => p.InnerText).ToList();
    }

    public static List<string> Pdf(string path)
    {
        using (PdfDocument pdf = PdfDocument.Open(path))
            return pdf.GetPages().Select(p => ContentOrderTextExtractor.GetText(p)).ToList();
    }
}
