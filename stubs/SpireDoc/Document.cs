// Stand-in for Spire.Doc (e-iceblue's Word library): loads a Word (docx) or RTF document, whatever its name's
// extension, and saves it as RTF or plain text.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Spire.Doc
{
    public enum FileFormat { Rtf, Txt }

    public class Document
    {
        private List<string> _paragraphs = new List<string>();

        public void LoadFromFile(string fileName)
        {
            _paragraphs = StandInText.StartsWith(fileName, "{\\rtf") ? StandInText.Rtf(fileName) : StandInText.Word(fileName);
        }

        public void SaveToFile(string fileName, FileFormat format)
        {
            if (format == FileFormat.Txt)
            {
                SaveToTxt(fileName, Encoding.UTF8);
                return;
            }
            File.WriteAllText(fileName, StandInText.ToRtf(_paragraphs), Encoding.ASCII);
        }

        public void SaveToTxt(string fileName, Encoding encoding)
        {
            File.WriteAllText(fileName, string.Join("\r\n", _paragraphs), encoding);
        }
    }
}
