// Stand-in for the PdfToText library (PDFParser): hands the text extraction to NuGet's PdfPig
// (StandInText.Pdf).
namespace PdfToText
{
    using System;
    using System.IO;

    public class PDFParser
    {
        /// <summary>Writes the PDF's text, page by page in reading order, to outFileName; false when the PDF cannot be read.</summary>
        public bool ExtractText(string inFileName, string outFileName)
        {
            try
            {
                File.WriteAllLines(outFileName, StandInText.Pdf(inFileName));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
