namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Documents page (wizard step 2). Skeleton: its behaviour comes with the Documents issue.</summary>
    public class ucDocument : UserControl
    {
        public delegate void ProcessHandler();
        public event ProcessHandler DocumentSelected;

        public string DocumentName { get; set; } = string.Empty;
        public void LoadData() { }
        public void Clear() { }
        public void SelectDoc(string docName) { }
        public bool Delete() { return false; }
    }
}
