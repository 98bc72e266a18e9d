/*
 * A dialog that turns a picked file into a project document through the shared AppFolders.DocName
 * and RFPManager. OK works out the name and records whether the document's folder already existed.
 * It then points AppFolders.DocName at that name and asks RFPManager to take the file and add the
 * document. On failure it undoes its own effects: a folder it created is deleted, and
 * AppFolders.DocName goes back to the value it held when the dialog was built.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Adds a document to the current project, or a new revision of one, through RFPManager. The new
    /// document is named after the picked file (without its extension). On OK, AppFolders.DocName
    /// names the document; a failed step shows RFPManager's ErrorMessage and leaves the dialog open.
    /// </summary>
    public class frmDocuments2 : Form
    {
        private readonly string _DocName;
        private readonly string _PrevDocName = AppFolders.DocName;
        private Label lblFile;
        private TextBox txtbFile;
        private Button butBrowse;
        private Button butOK;
        private Button butCancel;

        public frmDocuments2()
            : this(string.Empty)
        {
        }

        /// <summary>A new revision of docName; an empty docName adds a new document.</summary>
        public frmDocuments2(string docName)
        {
            _DocName = docName;
            InitializeComponent();
            if (docName != string.Empty)
                this.Text = "New Revision of Document " + docName;
        }

        private void butBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Documents (*.txt;*.rtf;*.pdf;*.doc;*.docx)|*.txt;*.rtf;*.pdf;*.doc;*.docx";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtbFile.Text = dlg.FileName;
            }
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // A revision keeps its document's name; otherwise the name comes from the file, e.g.
            // C:\Bids\Spec.docx gives Spec. When no name results, OK does nothing.
            string docName = _DocName != string.Empty ? _DocName : Files.GetFileNameWOExt(txtbFile.Text.Trim());
            if (docName == string.Empty)
                return;
            // This is checked before RFPManager runs, so the cleanup below removes only a folder
            // that this click created, never an existing document's folder.
            bool isNew = !Directory.Exists(AppFolders.ProjectPath + "\\" + docName);
            // RFPManager takes its folders from AppFolders.DocName.
            AppFolders.DocName = docName;
            RFPManager rfp = new RFPManager();
            string tempFile = rfp.SelectNewDocumentFile(txtbFile.Text.Trim());
            // Either marker from SelectNewDocumentFile counts as failure, and AddNewDocument runs
            // only after the file was taken.
            if (tempFile != "Error" && tempFile != string.Empty && rfp.AddNewDocument())
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (isNew)
                Directories.DeleteDirectory(AppFolders.ProjectPath + "\\" + docName);
            AppFolders.DocName = _PrevDocName;
            MessageBox.Show(this, rfp.ErrorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            this.lblFile = new Label();
            this.txtbFile = new TextBox();
            this.butBrowse = new Button();
            this.butOK = new Button();
            this.butCancel = new Button();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFile.ForeColor = Color.White;
            this.lblFile.Location = new Point(20, 20);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "Document file (.txt, .rtf, .pdf, .doc or .docx):";
            // 
            // txtbFile
            // 
            this.txtbFile.Location = new Point(23, 45);
            this.txtbFile.Name = "txtbFile";
            this.txtbFile.Size = new Size(420, 20);
            // 
            // butBrowse
            // 
            this.butBrowse.BackColor = SystemColors.Control;
            this.butBrowse.Location = new Point(450, 43);
            this.butBrowse.Name = "butBrowse";
            this.butBrowse.Size = new Size(75, 25);
            this.butBrowse.Text = "Browse…";
            this.butBrowse.Click += new EventHandler(this.butBrowse_Click);
            // 
            // butOK
            // 
            this.butOK.BackColor = SystemColors.Control;
            this.butOK.Location = new Point(369, 90);
            this.butOK.Name = "butOK";
            this.butOK.Size = new Size(75, 25);
            this.butOK.Text = "OK";
            this.butOK.Click += new EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.BackColor = SystemColors.Control;
            this.butCancel.DialogResult = DialogResult.Cancel;
            this.butCancel.Location = new Point(450, 90);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new Size(75, 25);
            this.butCancel.Text = "Cancel";
            // 
            // frmDocuments2
            // 
            this.AcceptButton = this.butOK;
            this.BackColor = Color.Black;
            this.CancelButton = this.butCancel;
            this.ClientSize = new Size(545, 135);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtbFile);
            this.Controls.Add(this.butBrowse);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDocuments2";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add a Document";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
