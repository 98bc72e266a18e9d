namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Results page (wizard step 4). Skeleton: its behaviour comes with the Results issue.</summary>
    public class ucAnalysisResults : UserControl
    {
        public delegate void ProcessHandler();
        public event ProcessHandler AnalysisResultsNotFound;

        public bool SegmentsChanged { get; set; }
        public void LoadData() { }
        public void Clear() { }
    }
}
