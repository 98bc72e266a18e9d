// Stand-in for TikaOnDotNet.TextExtraction. Skeleton: it is written with the Tools issue.
namespace TikaOnDotNet.TextExtraction
{
    public class TextExtractionResult
    {
        public string Text { get; set; } = string.Empty;
    }

    public class TextExtractor
    {
        public TextExtractionResult Extract(string filePath) { return new TextExtractionResult(); }
    }
}
