namespace WizardFramework
{
    using System;
    using System.Data;

    /// <summary>The column names of a keyword group's table.</summary>
    public static class KeywordsFoundFields
    {
        public const string Keyword = "Keyword";
        public const string ColorHighlight = "ColorHighlight";
    }

    /// <summary>
    /// Reads keyword groups: one XML file a group (a DataSet named KeywordGroup whose table Keywords
    /// holds the columns Keyword and ColorHighlight), named after the group.
    /// </summary>
    public class KeywordsMgr2
    {
        public string ErrorMessage { get; private set; } = string.Empty;

        /// <summary>
        /// The group's keywords with their highlight colours; a keyword without one gets defaultColor.
        /// Null, with ErrorMessage set, when the file cannot be read as a keyword group.
        /// </summary>
        public DataSet GetKeywordsLib(string pathFile, string defaultColor)
        {
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(pathFile);
                if (ds.Tables.Count == 0 || !ds.Tables[0].Columns.Contains(KeywordsFoundFields.Keyword))
                {
                    ErrorMessage = "The file " + pathFile + " holds no keywords.";
                    return null;
                }
                DataTable keywords = ds.Tables[0];
                if (!keywords.Columns.Contains(KeywordsFoundFields.ColorHighlight))
                    keywords.Columns.Add(KeywordsFoundFields.ColorHighlight);
                foreach (DataRow row in keywords.Rows)
                {
                    if (row[KeywordsFoundFields.ColorHighlight].ToString().Trim() == string.Empty)
                        row[KeywordsFoundFields.ColorHighlight] = defaultColor;
                }
                return ds;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }
    }
}
