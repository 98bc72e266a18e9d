/*
 * Lists each subfolder of AppFolders.ProjectPath except one named exactly Temp as a document, with
 * a date from Files.GetLatestFileDatetime. It keeps the list's selection in step with DocumentName
 * and AppFolders.DocName. A click, LoadData restoring the earlier choice and an outside caller all
 * select through SelectDoc, which sets both names and raises DocumentSelected. Clear and Delete
 * empty both names.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Documents page (wizard step 2): one folder a document under the current project's folder
    /// (its Temp folder is not a document). Selecting a document sets DocumentName and
    /// AppFolders.DocName and raises DocumentSelected.
    /// </summary>
    public class ucDocument : UserControl
    {
        public delegate void ProcessHandler();
        public event ProcessHandler DocumentSelected;

        private Panel panHeader;
        private TextBox txtbMessage;
        private Label lblHeader;
        private Panel panSplit1;
        private ListView lvDocs;
        private ColumnHeader colName;
        private ColumnHeader colDate;

        public ucDocument()
        {
            InitializeComponent();
        }

        public string DocumentName { get; set; } = string.Empty;

        /// <summary>Lists the current project's documents and selects AppFolders.DocName again, if it is still there.</summary>
        public void LoadData()
        {
            lvDocs.Items.Clear();
            foreach (string dir in Directory.GetDirectories(AppFolders.ProjectPath))
            {
                string name = Files.GetFileName(dir);
                // The compare is case-sensitive, so a folder named "temp" is listed.
                if (name != "Temp")
                    lvDocs.Items.Add(new ListViewItem(new[] { name, Files.GetLatestFileDatetime(dir).ToString("g") }));
            }
            // If the old name is no longer listed, SelectDoc matches nothing and leaves no item
            // selected. DocumentName and AppFolders.DocName keep their old values.
            SelectDoc(AppFolders.DocName);
        }

        /// <summary>Drops the selection.</summary>
        public void Clear()
        {
            lvDocs.SelectedItems.Clear();
            DocumentName = string.Empty;
            AppFolders.DocName = string.Empty;
        }

        /// <summary>Selects the named document, as a click on it does.</summary>
        public void SelectDoc(string docName)
        {
            lvDocs.SelectedItems.Clear();
            foreach (ListViewItem item in lvDocs.Items)
            {
                if (item.Text != docName)
                    continue;
                // DocumentName is set before item.Selected. The SelectedIndexChanged that the
                // selection triggers therefore sees the same name and does not call SelectDoc
                // again.
                DocumentName = docName;
                AppFolders.DocName = docName;
                item.Selected = true;
                // The event is raised even when the document was already selected, so each
                // LoadData raises it again for the restored document.
                if (DocumentSelected != null)
                    DocumentSelected();
            }
        }

        /// <summary>Asks, then removes the selected document; true when it was removed.</summary>
        public bool Delete()
        {
            string name = DocumentName;
            if (name == string.Empty || MessageBox.Show(this, "Delete Document " + name + " and its analysis?", "Delete Document",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            Directories.DeleteDirectory(AppFolders.ProjectPath + "\\" + name);
            // Clear empties AppFolders.DocName, so LoadData's SelectDoc call then selects nothing
            // and raises no event.
            Clear();
            LoadData();
            return true;
        }

        private void lvDocs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name test skips deselections and the selection that SelectDoc makes itself,
            // which would otherwise re-enter SelectDoc.
            if (lvDocs.SelectedItems.Count > 0 && lvDocs.SelectedItems[0].Text != DocumentName)
                SelectDoc(lvDocs.SelectedItems[0].Text);
        }

        /// <summary>
        /// Mono drops a Details list's column headers when its page is hidden and shown again, so the
        /// view is set anew; the list takes the focus so that its selection shows.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible)
                return;
            lvDocs.View = View.List;
            lvDocs.View = View.Details;
            lvDocs.Focus();
        }

        private void InitializeComponent()
        {
            this.panHeader = new Panel();
            this.txtbMessage = new TextBox();
            this.lblHeader = new Label();
            this.panSplit1 = new Panel();
            this.lvDocs = new ListView();
            this.colName = new ColumnHeader();
            this.colDate = new ColumnHeader();
            this.panHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panHeader
            // 
            this.panHeader.BackColor = Color.Black;
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = DockStyle.Top;
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new Size(768, 50);
            // 
            // txtbMessage
            // 
            this.txtbMessage.BackColor = Color.Black;
            this.txtbMessage.BorderStyle = BorderStyle.None;
            this.txtbMessage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbMessage.ForeColor = Color.White;
            this.txtbMessage.Location = new Point(228, 11);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.ReadOnly = true;
            this.txtbMessage.Size = new Size(525, 33);
            this.txtbMessage.Text = "Select a Document, or click on the New button to add one. Edit adds a new revision of the selected Document.";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(12, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Documents";
            // 
            // panSplit1
            // 
            this.panSplit1.BackColor = Color.DodgerBlue;
            this.panSplit1.Dock = DockStyle.Top;
            this.panSplit1.Name = "panSplit1";
            this.panSplit1.Size = new Size(768, 3);
            // 
            // lvDocs
            // 
            this.lvDocs.BackColor = Color.Black;
            this.lvDocs.Columns.AddRange(new ColumnHeader[] { this.colName, this.colDate });
            this.lvDocs.Dock = DockStyle.Fill;
            this.lvDocs.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvDocs.ForeColor = Color.White;
            this.lvDocs.FullRowSelect = true;
            this.lvDocs.HideSelection = false;
            this.lvDocs.MultiSelect = false;
            this.lvDocs.Sorting = SortOrder.Ascending;
            this.lvDocs.Name = "lvDocs";
            this.lvDocs.View = View.Details;
            this.lvDocs.SelectedIndexChanged += new EventHandler(this.lvDocs_SelectedIndexChanged);
            this.colName.Text = "Document";
            this.colName.Width = 300;
            this.colDate.Text = "Last Changed";
            this.colDate.Width = 200;
            // 
            // ucDocument
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.lvDocs);
            this.Controls.Add(this.panSplit1);
            this.Controls.Add(this.panHeader);
            this.Name = "ucDocument";
            this.Size = new Size(768, 448);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
