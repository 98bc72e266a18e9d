// Stand-in for Microsoft Word's automation objects (Microsoft.Office.Interop.Word), which
// csCovertDoctoRTF creates through the "Word.Application" ProgId. It opens a .docx with NuGet's
// DocumentFormat.OpenXml and saves its paragraphs as RTF; an old binary .doc cannot be opened.
namespace Microsoft.Office.Interop.Word
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using DocumentFormat.OpenXml.Packaging;
    using W = DocumentFormat.OpenXml.Wordprocessing;

    [ProgId("Word.Application")]
    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit()
        {
        }
    }

    public class Documents
    {
        /// <summary>Reads the .docx's paragraphs; throws when the file is no .docx.</summary>
        public Document Open(string FileName)
        {
            using (WordprocessingDocument docx = WordprocessingDocument.Open(FileName, false))
                return new Document(docx.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().Select(p => p.InnerText).ToList());
        }
    }

    public class Document
    {
        private readonly List<string> _Paragraphs;

        internal Document(List<string> paragraphs)
        {
            _Paragraphs = paragraphs;
        }

        /// <summary>Saves the paragraphs as RTF (wdFormatRTF, the only format asked of it), one \par each.</summary>
        public void SaveAs(string FileName, int FileFormat)
        {
            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Calibri;}}\\f0\\fs22\r\n");
            foreach (string paragraph in _Paragraphs)
            {
                foreach (char c in paragraph)
                    rtf.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? "\\u" + (short)c + "?" : c.ToString());
                rtf.Append("\\par\r\n");
            }
            File.WriteAllText(FileName, rtf.Append("}").ToString());
        }

        public void Close()
        {
        }
    }
}
