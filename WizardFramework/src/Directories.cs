namespace WizardFramework
{
    using System;
    using System.IO;

    public static class Directories
    {
        /// <summary>Creates the folder when missing; returns an empty string, or the reason it failed.</summary>
        public static string DirExistsOrCreate(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>Deletes the folder with everything in it; false when it could not.</summary>
        public static bool DeleteDirectory(string path)
        {
            try
            {
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
