// Stand-in for OpenTextSummarizer: a frequency summary of a text. The concepts are its most frequent content
// words (English stop words left out); the sentences are the DisplayPercent (or DisplayLines) of its sentences
// whose content words are the most frequent, in the order of the text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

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
        private const int ConceptCount = 10;
        private static readonly HashSet<string> StopWords = new HashSet<string>((
            "a about above after again against all also am an and any are as at be because been before being below between both but by can " +
            "could did do does doing down during each either etc few for from further had has have having he her here hers him his how i if " +
            "in into is it its itself just may me might more most must my no nor not now of off on once only or other our ours out over own " +
            "per same shall she should so some such than that the their theirs them then there these they this those through to too under " +
            "until up upon us very via was we were what when where which while who whom why will with within without would yes yet you your").Split(' '));

        /// <summary>
        /// DictionaryLanguage is ignored here, and the stop words are always this English list.
        /// OpenTextSummarizer instead loads the dictionary for the language that property names.
        /// </summary>
        public static SummarizedDocument Summarize(SummarizerArguments args)
        {
            string text = string.IsNullOrEmpty(args.InputString) && !string.IsNullOrEmpty(args.InputFile) ? File.ReadAllText(args.InputFile) : args.InputString ?? string.Empty;
            List<string> sentences = Regex.Split(text, @"(?<=[.!?])\s+|[\r\n]+").Select(s => Regex.Replace(s, @"\s+", " ").Trim()).Where(s => s.Length > 0).ToList();
            Func<string, IEnumerable<string>> words = s => Regex.Matches(s.ToLowerInvariant(), @"[a-z][a-z'-]+").Cast<Match>().Select(m => m.Value).Where(w => !StopWords.Contains(w));
            Dictionary<string, int> frequency = sentences.SelectMany(words).GroupBy(w => w).ToDictionary(g => g.Key, g => g.Count());
            SummarizedDocument doc = new SummarizedDocument();
            doc.Concepts.AddRange(frequency.OrderByDescending(p => p.Value).Take(ConceptCount).Select(p => p.Key));
            int count = args.DisplayLines > 0 ? args.DisplayLines : Math.Max(1, (int)Math.Ceiling(sentences.Count * args.DisplayPercent / 100.0));
            doc.Sentences.AddRange(sentences.Select((s, i) => new { s, i, score = words(s).Sum(w => frequency[w]) })
                .OrderByDescending(x => x.score).Take(count).OrderBy(x => x.i).Select(x => x.s));
            return doc;
        }
    }
}
