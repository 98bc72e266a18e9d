namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Creates or edits a keyword group. Skeleton: its behaviour comes with the Keyword groups issue.</summary>
    public class frmKeywords : Form
    {
        public frmKeywords(string keywordsPath, bool isNew) { }
        public frmKeywords(string keywordsPath, string keywordFile) { }
    }
}
