namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Analyze page (wizard step 3). Skeleton: its behaviour comes with the Analyze issue.</summary>
    public class ucAnalyzeDoc : UserControl
    {
        public delegate void ProcessHandler();
        public event ProcessHandler AnalysisCompleted;

        public void LoadData() { }
        public void Clear() { }
        public void AnalyzeFile() { }
    }
}
