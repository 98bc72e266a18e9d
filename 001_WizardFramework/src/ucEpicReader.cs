namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Epic reader popup. Skeleton: its behaviour comes with the footer issue.</summary>
    public class ucEpicReader : UserControl
    {
        public void LoadData(string mode) { }
    }
}
