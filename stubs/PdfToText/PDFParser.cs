// Stand-in for the PdfToText library. Skeleton: it is written with the Documents issue.
namespace PdfToText
{
    public class PDFParser
    {
        public bool ExtractText(string inFileName, string outFileName) { return false; }
    }
}
