// Stand-in for OpenTextSummarizer. Skeleton: it is written with the Tools issue.
using System.Collections.Generic;

namespace OpenTextSummarizer
{
    public class SummarizerArguments
    {
        public string DictionaryLanguage { get; set; }
        public int DisplayLines { get; set; }
        public int DisplayPercent { get; set; }
        public string InputFile { get; set; }
        public string InputString { get; set; }
    }

    public class SummarizedDocument
    {
        public List<string> Concepts { get; } = new List<string>();
        public List<string> Sentences { get; } = new List<string>();
    }

    public static class Summarizer
    {
        public static SummarizedDocument Summarize(SummarizerArguments args) { return new SummarizedDocument(); }
    }
}
