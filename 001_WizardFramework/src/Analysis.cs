namespace Callaro.DeepAnalytics
{
    /// <summary>In-depth analysis of the parsed sections. Skeleton: its behaviour comes with the in-depth issue.</summary>
    public class Analysis
    {
        public string CurrentDocPath { get; set; } = string.Empty;
        public string ParseSentencesPath { get { return string.Empty; } }
    }
}
