namespace WizardFramework
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Finds the common phrases of a text: runs of three to eight words repeated within its sentences. A phrase
    /// that lies inside a longer one found as often is left out. They are written, most frequent first, one
    /// "count TAB phrase" a line, to CommonPhrases.txt in the folder given.
    /// </summary>
    public class CommonPhrases
    {
        private const int MinWords = 3;
        private const int MaxWords = 8;

        public string ErrorMessage { get; private set; } = string.Empty;

        /// <summary>Returns the number of common phrases found; 0 with ErrorMessage set when it failed.</summary>
        public int FindCommonPhrases(string text, string folder)
        {
            ErrorMessage = string.Empty;
            try
            {
                Dictionary<string, int> counts = new Dictionary<string, int>();
                foreach (string sentence in Regex.Split(text.ToLowerInvariant(), @"[.!?;:]+|\r?\n\s*\r?\n"))
                {
                    string[] words = Regex.Matches(sentence, @"\w[\w'-]*").Cast<Match>().Select(w => w.Value).ToArray();
                    for (int len = MinWords; len <= MaxWords; len++)
                        for (int i = 0; i + len <= words.Length; i++)
                        {
                            string phrase = string.Join(" ", words, i, len);
                            int count;
                            counts.TryGetValue(phrase, out count);
                            counts[phrase] = count + 1;
                        }
                }
                List<KeyValuePair<string, int>> repeated = counts.Where(p => p.Value > 1).ToList();
                // A phrase inside a longer one found as often is inside one a word longer found as often.
                HashSet<string> inLonger = new HashSet<string>();
                foreach (KeyValuePair<string, int> p in repeated)
                    foreach (string part in new[] { p.Key.Substring(p.Key.IndexOf(' ') + 1), p.Key.Substring(0, p.Key.LastIndexOf(' ')) })
                    {
                        int count;
                        if (counts.TryGetValue(part, out count) && count == p.Value)
                            inLonger.Add(part);
                    }
                List<KeyValuePair<string, int>> found = repeated.Where(p => !inLonger.Contains(p.Key))
                    .OrderByDescending(p => p.Value).ThenByDescending(p => p.Key.Length).ToList();
                File.WriteAllLines(Path.Combine(folder, "CommonPhrases.txt"), found.Select(p => p.Value + "\t" + p.Key));
                return found.Count;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return 0;
            }
        }
    }
}
