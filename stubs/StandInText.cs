// Text readers shared by the document stand-ins (Spire.Doc, TikaOnDotNet, Word, PdfToText): RTF (through a
// RichTextBox), Word, Excel and PowerPoint (through DocumentFormat.OpenXml) and PDF (through PdfPig), each as a
// list of lines; the RTF writer of Spire.Doc and Word; the record that the host stand-ins keep.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using UglyToad.PdfPig;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using W = DocumentFormat.OpenXml.Wordprocessing;
using S = DocumentFormat.OpenXml.Spreadsheet;

internal static class StandInText
{
    public static bool StartsWith(string path, string magic)
    {
        byte[] head = new byte[magic.Length];
        using (FileStream f = File.OpenRead(path))
            f.Read(head, 0, head.Length);
        return Encoding.ASCII.GetString(head) == magic;
    }

    /// <summary>The text of an RTF document, as a RichTextBox reads it.</summary>
    public static List<string> Rtf(string path)
    {
        using (RichTextBox rtb = new RichTextBox())
        {
            rtb.LoadFile(path, RichTextBoxStreamType.RichText);
            return rtb.Text.Split('\n').ToList();
        }
    }

    /// <summary>The paragraphs as an RTF document, one \par each.</summary>
    public static string ToRtf(IEnumerable<string> paragraphs)
    {
        StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Calibri;}}\r\n");
        foreach (string p in paragraphs)
            rtf.Append(string.Concat(p.Select(c => c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\t' ? "\\tab " : c > 127 ? "\\u" + (short)c + "?" : c.ToString()))).Append("\\par\r\n");
        return rtf.Append("}").ToString();
    }

    /// <summary>Records what a host stand-in was asked to do in $STANDIN_LOG (default /tmp/docanalyzer-standins.log).</summary>
    public static void Record(string line)
    {
        string log = Environment.GetEnvironmentVariable("STANDIN_LOG");
        File.AppendAllText(string.IsNullOrEmpty(log) ? "/tmp/docanalyzer-standins.log" : log, line + "\n");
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
