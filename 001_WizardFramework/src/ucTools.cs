namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Tools page. Skeleton: its behaviour comes with the Tools issue.</summary>
    public class ucTools : UserControl
    {
        public void LoadData() { }
    }
}
