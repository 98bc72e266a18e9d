namespace WizardFramework
{
    using System;
    using System.IO;
    using System.Linq;

    public static class Files
    {
        /// <summary>The file's name with its extension.</summary>
        public static string GetFileName(string pathFile)
        {
            return Path.GetFileName(pathFile.Replace('\\', '/'));
        }

        /// <summary>The file's name with its extension; ext is the extension without its dot.</summary>
        public static string GetFileName(string pathFile, out string ext)
        {
            string name = GetFileName(pathFile);
            ext = Path.GetExtension(name).TrimStart('.');
            return name;
        }

        public static string GetFileNameWOExt(string pathFile)
        {
            return Path.GetFileNameWithoutExtension(GetFileName(pathFile));
        }

        /// <summary>
        /// Moves a file aside by renaming it to name.ext.yyyyMMddHHmmssfff.obsolete in its folder, so a new
        /// revision can take its name. Returns the new path.
        /// </summary>
        public static string SetFileName2Obsolete(string pathFile)
        {
            string obsolete = pathFile + "." + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".obsolete";
            File.Move(pathFile, obsolete);
            return obsolete;
        }

        /// <summary>Number of files matching the pattern; 0 when the folder does not exist.</summary>
        public static int GetFilesCount(string path, string pattern)
        {
            return Directory.Exists(path) ? Directory.GetFiles(path, pattern).Length : 0;
        }

        /// <summary>Last write time of the newest file in the folder; DateTime.MinValue when there is none.</summary>
        public static DateTime GetLatestFileDatetime(string path)
        {
            if (!Directory.Exists(path))
                return DateTime.MinValue;
            return Directory.GetFiles(path).Select(File.GetLastWriteTime).DefaultIfEmpty(DateTime.MinValue).Max();
        }

        public static string ReadFile(string pathFile)
        {
            return File.ReadAllText(pathFile);
        }

        public static string[] ReadFile2Array(string pathFile)
        {
            return File.ReadAllLines(pathFile);
        }

        /// <summary>Appends the text to the file, creating it when missing.</summary>
        public static void WriteStringToFile(string text, string pathFile)
        {
            WriteStringToFile(text, pathFile, false);
        }

        /// <summary>Writes the text to the file; overwrite replaces what is there, otherwise it is appended.</summary>
        public static void WriteStringToFile(string text, string pathFile, bool overwrite)
        {
            if (overwrite)
                File.WriteAllText(pathFile, text);
            else
                File.AppendAllText(pathFile, text);
        }
    }
}
