namespace WizardFramework
{
    /// <summary>
    /// The user's settings: the names under which they are kept in AppFolders.InIFile, and TrainMe,
    /// which lasts while the program runs.
    /// </summary>
    public static class CurrentSettings
    {
        public const string configSecUserSettings = "UserSettings";
        public const string configKeyLatestRelease = "LatestRelease";
        public const string configKeyHideLastestRelease = "HideLastestRelease";
        public const string configKeyUseDefaultInstQuestParameters = "UseDefaultInstQuestParameters";

        /// <summary>When true, the epic of each page is read to the user as the page opens.</summary>
        public static bool TrainMe { get; set; }

        public static void SetAppInIFile(string section, string key, string value)
        {
            IniFile iniFile = new IniFile();
            iniFile.Load(AppFolders.InIFile);
            iniFile.SetKeyValue(section, key, value);
            iniFile.Save(AppFolders.InIFile);
        }
    }
}
