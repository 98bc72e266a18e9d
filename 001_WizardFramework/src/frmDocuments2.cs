namespace WizardFramework
{
    using System.Windows.Forms;

    /// <summary>Adds a document or a new revision of one. Skeleton: its behaviour comes with the Documents issue.</summary>
    public class frmDocuments2 : Form
    {
        public frmDocuments2() { }
        public frmDocuments2(string docName) { }
    }
}
