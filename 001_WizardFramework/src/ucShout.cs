namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Message popup. Skeleton: its behaviour comes with the footer issue.</summary>
    public class ucShout : UserControl
    {
    }
}
