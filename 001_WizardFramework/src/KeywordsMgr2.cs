namespace WizardFramework
{
    using System.Data;

    public static class KeywordsFoundFields
    {
        public const string Keyword = "Keyword";
        public const string ColorHighlight = "ColorHighlight";
    }

    /// <summary>Reads keyword groups. Skeleton: its behaviour comes with the Analyze issue.</summary>
    public class KeywordsMgr2
    {
        public string ErrorMessage { get; private set; } = string.Empty;
        public DataSet GetKeywordsLib(string pathFile, string defaultColor) { return null; }
    }
}
