namespace WizardFramework
{
    /// <summary>Parses a document into sections. Skeleton: its behaviour comes with the Analyze issue.</summary>
    public class ParagraphParseEng
    {
        public string ParseSec { get; set; } = string.Empty;
        public string ParseSecXML { get; set; } = string.Empty;
        public string ParseSecKeywords { get; set; } = string.Empty;
        public string ErrorMessage { get; private set; } = string.Empty;
        public int Parse2(string pathFile) { return 0; }
    }
}
