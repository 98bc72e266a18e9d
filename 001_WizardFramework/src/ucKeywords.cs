namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Keyword groups page. Skeleton: its behaviour comes with the Keyword groups issue.</summary>
    public class ucKeywords : UserControl
    {
        public int Count { get { return 0; } }
        public string KeywordFile { get { return string.Empty; } }
        public void LoadData() { }
        public bool Delete() { return false; }
    }
}
