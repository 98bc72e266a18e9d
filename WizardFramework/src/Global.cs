namespace WizardFramework
{
    using System;
    using System.Configuration;
    using System.Net;

    public static class Global
    {
        /// <summary>The vendor's web site, from the setting VendorWebSite in the program's .config file.</summary>
        public static string VendorWebSite
        {
            get { return (ConfigurationManager.AppSettings["VendorWebSite"] ?? "http://www.vendor.example/").TrimEnd('/') + "/"; }
        }

        /// <summary>True when the vendor's web site answers.</summary>
        public static bool IsInternetAvailable()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(VendorWebSite);
                request.Method = "HEAD";
                request.Timeout = 5000;
                using (request.GetResponse())
                    return true;
            }
            catch (WebException ex)
            {
                return ex.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
