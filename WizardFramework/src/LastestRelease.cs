namespace WizardFramework
{
    using System;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// The latest release as the vendor's web site names it (DocAnalyzer/LatestRelease.txt). The
    /// constructor throws when the site cannot be reached.
    /// </summary>
    public class LastestRelease
    {
        private readonly string _latestRelease;

        public LastestRelease()
        {
            using (WebClient client = new WebClient())
                _latestRelease = client.DownloadString(Global.VendorWebSite + "DocAnalyzer/LatestRelease.txt").Trim();
        }

        public string CurrentRelease { get { return Application.ProductVersion; } }
        public string LatestRelease { get { return _latestRelease; } }

        public bool IsLatestReleaseNewer()
        {
            Version latest;
            return Version.TryParse(_latestRelease, out latest) && latest > new Version(CurrentRelease);
        }

        /// <summary>What changed in each release (DocAnalyzer/ReleasesLog.txt); empty when it cannot be read.</summary>
        public string ReleasesLog()
        {
            try
            {
                using (WebClient client = new WebClient())
                    return client.DownloadString(Global.VendorWebSite + "DocAnalyzer/ReleasesLog.txt");
            }
            catch (WebException)
            {
                return string.Empty;
            }
        }
    }
}
