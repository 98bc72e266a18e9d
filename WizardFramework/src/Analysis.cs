namespace Callaro.DeepAnalytics
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using WizardFramework;

    /// <summary>
    /// In-depth analysis of a parsed document: splits its sections (AppFolders.DocParsedSec: Sec*.txt,
    /// the first line the heading) into sentences, one file a section in ParseSentencesPath, and finds the
    /// instructions and questions among them. A sentence is found when it starts with a phrase of
    /// QueryStart.txt or holds a phrase of QueryEmbedded.txt (whole words, any case); a found sentence
    /// ending with "?" is a question, any other an instruction. They are written as "section TAB
    /// sentence" lines to Instructions.txt and Questions.txt.
    /// </summary>
    public class Analysis
    {
        public string CurrentDocPath { get; set; } = string.Empty;

        /// <summary>The sentences folder of the document; created when missing.</summary>
        public string ParseSentencesPath
        {
            get
            {
                string path = CurrentDocPath + "\\ParsedSentences";
                Directories.DirExistsOrCreate(path);
                return path;
            }
        }

        public string InstructionsFile { get { return ParseSentencesPath + "\\Instructions.txt"; } }
        public string QuestionsFile { get { return ParseSentencesPath + "\\Questions.txt"; } }

        public int SentencesCount { get; private set; }
        public List<string[]> Instructions { get; } = new List<string[]>();
        public List<string[]> Questions { get; } = new List<string[]>();

        public void Run()
        {
            string[] starts = ReadPhrases("QueryStart.txt");
            string[] embedded = ReadPhrases("QueryEmbedded.txt");
            foreach (string file in Directory.GetFiles(ParseSentencesPath))
                File.Delete(file);

            foreach (string secFile in Directory.GetFiles(AppFolders.DocParsedSec, "Sec*.txt").OrderBy(Files.GetFileName))
            {
                string[] lines = File.ReadAllLines(secFile);
                string name = Files.GetFileNameWOExt(secFile);
                string section = lines.Length > 0 ? (name + " " + lines[0].Trim()) : name;
                // The heading is left out; each further line is a paragraph, split after ". ", "! " or
                // "? " when a capital, digit or opening quote follows.
                List<string> sentences = lines.Skip(1)
                    .SelectMany(line => Regex.Split(line.Trim(), "(?<=[.!?])\\s+(?=[\"'(\\[]?[A-Z0-9])"))
                    .Where(s => s != string.Empty).ToList();
                File.WriteAllLines(ParseSentencesPath + "\\" + name + ".txt", sentences);
                SentencesCount += sentences.Count;
                foreach (string s in sentences)
                {
                    if (starts.Any(p => Regex.IsMatch(s, "^" + Regex.Escape(p) + "(?!\\w)", RegexOptions.IgnoreCase))
                        || embedded.Any(p => Regex.IsMatch(s, "(?<!\\w)" + Regex.Escape(p) + "(?!\\w)", RegexOptions.IgnoreCase)))
                        (s.EndsWith("?") ? Questions : Instructions).Add(new[] { section, s });
                }
            }
            File.WriteAllLines(InstructionsFile, Instructions.Select(f => f[0] + "\t" + f[1]));
            File.WriteAllLines(QuestionsFile, Questions.Select(f => f[0] + "\t" + f[1]));
        }

        /// <summary>
        /// One phrase a line: the default beside the executable (the base folder: Application.StartupPath
        /// in the program, the test folder in tests), or, when the Settings tool saved "no" (any case) for
        /// the default definitions, the list's custom copy in the app-data folder where there is one (a
        /// list never edited is its default).
        /// </summary>
        private static string[] ReadPhrases(string fileName)
        {
            IniFile ini = new IniFile();
            ini.Load(AppFolders.InIFile);
            bool useDefault = ini.GetKeyValue(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyUseDefaultInstQuestParameters).ToLower() != "no"
                || !File.Exists(Path.Combine(AppFolders.AppDataPath, fileName));
            string path = Path.Combine(useDefault ? AppDomain.CurrentDomain.BaseDirectory : AppFolders.AppDataPath, fileName);
            return File.ReadAllLines(path).Select(p => p.Trim()).Where(p => p != string.Empty).ToArray();
        }
    }
}
