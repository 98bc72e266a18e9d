namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Projects page (wizard step 1). Skeleton: its behaviour comes with the Projects issue.</summary>
    public class ucProjects : UserControl
    {
        public delegate void ProcessHandler();
        public event ProcessHandler ProjectSelected;

        public void LoadData() { }
        public void AddNew() { }
        public void Edit() { }
        public bool Delete() { return false; }
    }
}
