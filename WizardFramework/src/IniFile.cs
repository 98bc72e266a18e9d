/*
 * Holds an INI file in memory as a case-insensitive map from section names to case-insensitive key
 * maps. Load replaces the map with the file's contents, GetKeyValue and SetKeyValue work only on
 * the map, and Save writes the whole map back, so changes reach the disk only through Save.
 */
namespace WizardFramework
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    /// <summary>
    /// A settings file of [section] headers and key=value lines. Names are matched without regard to
    /// case; a missing file reads as empty.
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, Dictionary<string, string>> _sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public void Load(string pathFile)
        {
            // The map is cleared first so a reload drops keys that were removed from the file; a
            // missing file leaves the map empty.
            _sections.Clear();
            if (!File.Exists(pathFile))
                return;
            // Until the first header is read this stays null, so key lines before any header are
            // dropped.
            Dictionary<string, string> section = null;
            foreach (string raw in File.ReadAllLines(pathFile))
            {
                string line = raw.Trim();
                // A repeated header reopens the same section map, and a later duplicate key
                // overwrites the earlier one. A key line needs "=" after its first character, and
                // lines starting with ";" are skipped. The split is at the first "=", so "Path =
                // a=b" gives key "Path" and value "a=b".
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = Section(line.Substring(1, line.Length - 2).Trim());
                else if (section != null && line.IndexOf('=') > 0 && !line.StartsWith(";"))
                    section[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            }
        }

        /// <summary>
        /// The file is rewritten from the map alone, so comments and any lines dropped at Load are
        /// lost on save.
        /// </summary>
        public void Save(string pathFile)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var section in _sections)
            {
                sb.AppendLine("[" + section.Key + "]");
                foreach (var pair in section.Value)
                    sb.AppendLine(pair.Key + "=" + pair.Value);
            }
            File.WriteAllText(pathFile, sb.ToString());
        }

        /// <summary>The key's value, or an empty string when the section or key is missing.</summary>
        public string GetKeyValue(string section, string key)
        {
            Dictionary<string, string> keys;
            string value;
            if (_sections.TryGetValue(section, out keys) && keys.TryGetValue(key, out value))
                return value;
            return string.Empty;
        }

        public void SetKeyValue(string section, string key, string value)
        {
            Section(section)[key] = value;
        }

        /// <summary>
        /// Both Load and SetKeyValue use this, so a section is created on first mention, even if it
        /// never gets a key.
        /// </summary>
        private Dictionary<string, string> Section(string name)
        {
            Dictionary<string, string> keys;
            if (!_sections.TryGetValue(name, out keys))
                _sections[name] = keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            return keys;
        }
    }
}
