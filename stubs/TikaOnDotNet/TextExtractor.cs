// Stand-in for TikaOnDotNet.TextExtraction (Apache Tika on .NET): the text of a PDF, RTF, Word (docx), Excel
// (xlsx), PowerPoint (pptx) or plain-text file; the older binary Office formats are not read (it throws).
using System;
using System.Collections.Generic;
using System.IO;

namespace TikaOnDotNet.TextExtraction
{
    public class TextExtractionResult
    {
        public string Text { get; set; } = string.Empty;
    }

    public class TextExtractor
    {
        public TextExtractionResult Extract(string filePath)
        {
            string ext = Path.GetExtension(filePath).ToLowerInvariant();
            List<string> lines;
            if (StandInText.StartsWith(filePath, "%PDF")) lines = StandInText.Pdf(filePath);
            else if (StandInText.StartsWith(filePath, "{\\rtf")) lines = StandInText.Rtf(filePath);
            else if (ext == ".docx") lines = StandInText.Word(filePath);
            else if (ext == ".xlsx") lines = StandInText.Excel(filePath);
            else if (ext == ".pptx") lines = StandInText.PowerPoint(filePath);
            else if (ext == ".doc" || ext == ".xls" || ext == ".ppt") throw new NotSupportedException("Cannot read the binary Office file " + filePath);
            else return new TextExtractionResult { Text = File.ReadAllText(filePath) };
            return new TextExtractionResult { Text = string.Join(Environment.NewLine, lines) };
        }
    }
}
