// Stand-in for the licence service that LicenseMgr asks: no key can be had here, so every check is
// refused ("Invalid") and there is no expiry date and no licence to report.
using System;

namespace WizardFramework
{
    public class LicenseMgr
    {
        public string Validate()
        {
            return "Invalid";
        }

        public DateTime? dtExpirationDate
        {
            get { return null; }
        }

        public string GetLicense()
        {
            return "License: none (not validated)";
        }
    }
}
