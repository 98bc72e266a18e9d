// Stand-in for Spire.Doc. Skeleton: it is written with the Tools issue.
namespace Spire.Doc
{
    public enum FileFormat { Rtf, Txt }

    public class Document
    {
        public void LoadFromFile(string fileName) { }
        public void SaveToFile(string fileName, FileFormat format) { }
        public void SaveToTxt(string fileName, System.Text.Encoding encoding) { }
    }
}
