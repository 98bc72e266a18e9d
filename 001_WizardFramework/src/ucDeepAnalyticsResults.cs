namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>In-depth results page (wizard step 6). Skeleton: its behaviour comes with the in-depth issue.</summary>
    public class ucDeepAnalyticsResults : UserControl
    {
        public void LoadData() { }
    }
}
