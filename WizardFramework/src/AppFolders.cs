/*
 * Builds the program's folder tree under the user's application-data folder. Each property takes
 * its path from a parent property and creates the folder on every read, through Folder. The
 * project, document and analysis names that the pages set choose which branch the deeper
 * properties return, and an empty name makes a property return its parent folder. When one level
 * fails, its path comes back empty, and every deeper property passes that empty path on without
 * touching the disk.
 */
namespace WizardFramework
{
    using System;
    using System.IO;

    /// <summary>
    /// Where the program keeps its data. Every folder property creates its folder when missing and
    /// returns its path; ErrorMessage tells why the last creation failed (the path is then empty).
    /// </summary>
    public static class AppFolders
    {
        /// <summary>
        /// The setters turn null into an empty string, so Folder's comparisons with string.Empty
        /// also cover names that were never set.
        /// </summary>
        private static string _ProjectName = string.Empty;
        private static string _DocName = string.Empty;
        private static string _DocsExplorerAnalysisName = string.Empty;

        /// <summary>
        /// Folder sets this on each call that tries to create a folder, so a success clears an
        /// earlier error. A call that stops at an empty parent leaves it unchanged, so it still
        /// holds the reason from the level that failed.
        /// </summary>
        public static string ErrorMessage { get; private set; } = string.Empty;

        /// <summary>The project and document the pages work on.</summary>
        public static string ProjectName { get { return _ProjectName; } set { _ProjectName = value ?? string.Empty; } }
        public static string DocName { get { return _DocName; } set { _DocName = value ?? string.Empty; } }

        /// <summary>Setting the name builds the analysis folder and its subfolders.</summary>
        public static string DocsExplorerAnalysisName
        {
            get { return _DocsExplorerAnalysisName; }
            set
            {
                _DocsExplorerAnalysisName = value ?? string.Empty;
                // With an empty name, the analysis folder property returns the DocsExplorer folder
                // itself, so these seven subfolders are then created directly under DocsExplorer.
                foreach (string sub in new[] { "Converted", "Log", "ParseSec", "Rpts", "Temp", "XML", "Keywords" })
                    Folder(AppDataPathToolsDocsExplorerAnalysis, sub);
            }
        }

        public static string AppDataPath
        {
            // The name holds a backslash, and Directory.CreateDirectory creates both levels,
            // Callaro and DocAnalyzer, in one call.
            get { return Folder(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Callaro\\DocAnalyzer"); }
        }

        /// <summary>
        /// Only the path is built here and the file is never created. Reading a missing file works
        /// because IniFile.Load treats it as empty.
        /// </summary>
        public static string InIFile { get { return AppDataPath + "\\DocAnalyzer.ini"; } }
        public static string UserCardPath { get { return Folder(AppDataPath, "UserCard"); } }
        public static string KeywordGrpPath { get { return Folder(AppDataPath, "KeywordsGrp"); } }
        public static string Project { get { return Folder(AppDataPath, "Projects"); } }
        /// <summary>
        /// With ProjectName empty this returns the Projects folder itself. If DocName is empty as
        /// well, CurrentDocPath and the document folders below it sit directly in that folder.
        /// </summary>
        public static string ProjectPath { get { return Folder(Project, ProjectName); } }
        public static string ProjectCurrentTemp { get { return Folder(ProjectPath, "Temp"); } }
        public static string CurrentDocPath { get { return Folder(ProjectPath, DocName); } }
        public static string DocPath { get { return CurrentDocPath; } }
        public static string DocPathInformation { get { return Folder(CurrentDocPath, "Information"); } }
        public static string DocParsedSec { get { return Folder(CurrentDocPath, "ParsedSec"); } }
        public static string DocParsedSecXML { get { return Folder(CurrentDocPath, "ParsedSecXML"); } }
        public static string DocParsedSecKeywords { get { return Folder(CurrentDocPath, "ParsedSecKeywords"); } }

        public static string AppDataPathTools { get { return Folder(AppDataPath, "Tools"); } }
        public static string AppDataPathToolsDiffRuns { get { return Folder(AppDataPathTools, "DiffRuns"); } }
        public static string AppDataPathToolsDiffTemp1 { get { return Folder(AppDataPathTools, "DiffTemp1"); } }
        public static string AppDataPathToolsDiffTemp2 { get { return Folder(AppDataPathTools, "DiffTemp2"); } }
        public static string AppDataPathToolsDiff2 { get { return Folder(AppDataPathTools, "Diff2"); } }
        public static string AppDataPathToolsDocsExplorer { get { return Folder(AppDataPathTools, "DocsExplorer"); } }
        public static string AppDataPathToolsDocsExplorerAnalysis { get { return Folder(AppDataPathToolsDocsExplorer, DocsExplorerAnalysisName); } }
        public static string AppDataPathToolsDocsExplorerConverted { get { return Folder(AppDataPathToolsDocsExplorerAnalysis, "Converted"); } }
        public static string AppDataPathToolsDocsExplorerLog { get { return Folder(AppDataPathToolsDocsExplorerAnalysis, "Log"); } }
        public static string AppDataPathToolsDocsExplorerParseSec { get { return Folder(AppDataPathToolsDocsExplorerAnalysis, "ParseSec"); } }
        public static string AppDataPathToolsDocsExplorerRpts { get { return Folder(AppDataPathToolsDocsExplorerAnalysis, "Rpts"); } }
        public static string AppDataPathToolsDocsExplorerTemp { get { return Folder(AppDataPathToolsDocsExplorerAnalysis, "Temp"); } }
        public static string AppDataPathToolsDocsExplorerXML { get { return Folder(AppDataPathToolsDocsExplorerAnalysis, "XML"); } }
        public static string AppDataPathToolsDocsExplorerKeywords { get { return Folder(AppDataPathToolsDocsExplorerAnalysis, "Keywords"); } }

        /// <summary>
        /// An empty parent short-circuits before any disk access. An empty name returns the parent
        /// itself. For example, parent "...\Projects" and name "Bridge" create and return
        /// "...\Projects\Bridge"; if creation fails, the result is empty and ErrorMessage holds the
        /// exception message.
        /// </summary>
        private static string Folder(string parent, string name)
        {
            if (parent == string.Empty)
                return string.Empty;
            string path = name == string.Empty ? parent : parent + "\\" + name;
            string error = Directories.DirExistsOrCreate(path);
            ErrorMessage = error;
            return error == string.Empty ? path : string.Empty;
        }
    }
}
