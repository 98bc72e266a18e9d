// Stand-in for Microsoft Word's automation objects (Microsoft.Office.Interop.Word), which
// csCovertDoctoRTF creates through the "Word.Application" ProgId. It opens a .docx with NuGet's
// DocumentFormat.OpenXml and saves its paragraphs as RTF; an old binary .doc cannot be opened.
namespace Microsoft.Office.Interop.Word
{
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;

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
            return new Document(StandInText.Word(FileName));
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
            File.WriteAllText(FileName, StandInText.ToRtf(_Paragraphs));
        }

        public void Close()
        {
        }
    }
}
