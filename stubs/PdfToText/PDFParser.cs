// Stand-in for the PdfToText library (PDFParser): hands the text extraction to NuGet's PdfPig.
namespace PdfToText
{
    using System;
    using System.IO;
    using System.Text;
    using UglyToad.PdfPig;
    using UglyToad.PdfPig.Content;
    using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

    public class PDFParser
    {
        /// <summary>Writes the PDF's text, page by page in reading order, to outFileName; false when the PDF cannot be read.</summary>
        public bool ExtractText(string inFileName, string outFileName)
        {
            try
            {
                StringBuilder text = new StringBuilder();
                using (PdfDocument pdf = PdfDocument.Open(inFileName))
                {
                    foreach (Page page in pdf.GetPages())
                        text.AppendLine(ContentOrderTextExtractor.GetText(page));
                }
                File.WriteAllText(outFileName, text.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
