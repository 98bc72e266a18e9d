namespace WizardFramework
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Linq;

    /// <summary>
    /// The user card: who uses the program, kept as an XML file (*.ucard) in AppFolders.UserCardPath.
    /// </summary>
    public class UserCardMgr
    {
        /// <summary>The card's fields, in the order the card form shows them.</summary>
        public static readonly string[] FieldNames = { "UserPrefix", "UserFirstName", "UserMiddleName", "UserLastName", "UserTitle",
            "CompanyName", "CompanyStAddress", "CompanyCity", "CompanyState", "CompanyZipCode", "CompanyWebSite", "UserEmail", "UserPhone" };

        /// <summary>The fields a card cannot be saved without.</summary>
        public static readonly string[] RequiredFieldNames = { "UserFirstName", "UserLastName", "CompanyName", "UserEmail" };

        private readonly Dictionary<string, string> _fields = new Dictionary<string, string>();

        public string UserPrefix { get { return this["UserPrefix"]; } }
        public string UserFirstName { get { return this["UserFirstName"]; } }
        public string UserMiddleName { get { return this["UserMiddleName"]; } }
        public string UserLastName { get { return this["UserLastName"]; } }
        public string UserTitle { get { return this["UserTitle"]; } }
        public string CompanyName { get { return this["CompanyName"]; } }
        public string CompanyStAddress { get { return this["CompanyStAddress"]; } }
        public string CompanyCity { get { return this["CompanyCity"]; } }
        public string CompanyState { get { return this["CompanyState"]; } }
        public string CompanyZipCode { get { return this["CompanyZipCode"]; } }
        public string CompanyWebSite { get { return this["CompanyWebSite"]; } }
        public string UserEmail { get { return this["UserEmail"]; } }
        public string UserPhone { get { return this["UserPhone"]; } }

        /// <summary>A field's value by name; a field never set reads as empty.</summary>
        public string this[string fieldName]
        {
            get { string value; return _fields.TryGetValue(fieldName, out value) ? value : string.Empty; }
            set { _fields[fieldName] = (value ?? string.Empty).Trim(); }
        }

        /// <summary>The saved cards, oldest name first.</summary>
        public string[] GetUserInforFiles4App()
        {
            string[] files = Directory.GetFiles(AppFolders.UserCardPath, "*.ucard");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            return files;
        }

        /// <summary>Reads a card; false when it cannot be read (showError then tells the user why).</summary>
        public bool ReadUserFile(string pathFile, bool showError)
        {
            try
            {
                XElement card = XElement.Load(pathFile);
                foreach (string name in FieldNames)
                    this[name] = (string)card.Element(name) ?? string.Empty;
                return true;
            }
            catch (Exception ex)
            {
                if (showError)
                    MessageBox.Show("Unable to read the user card " + pathFile + ": " + ex.Message, "User Card", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>The first required field left empty, or an empty string when there is none.</summary>
        public string MissingRequiredField()
        {
            foreach (string name in RequiredFieldNames)
                if (this[name] == string.Empty)
                    return name;
            return string.Empty;
        }

        public void SaveUserFile(string pathFile)
        {
            XElement card = new XElement("UserCard");
            foreach (string name in FieldNames)
                card.Add(new XElement(name, this[name]));
            card.Save(pathFile);
        }
    }
}
