/*
 * A dialog that edits one keyword group as a DataTable and saves it as an XML file. The table
 * comes from KeywordsMgr2 when editing, or from NewGroup for a new group or a failed load, so it
 * is never null. The list box is rebuilt from the table's rows in order, so list index and row
 * index always match; adding, removing, selecting and drawing all rely on that. Save goes through
 * the static SaveGroup, which checks the name and the rows before writing and keeps the dialog
 * open when it refuses.
 */
namespace WizardFramework
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Creates or edits a keyword group: its name and its keywords, each with a highlight colour (a
    /// Color name). Save writes the group as Name.xml in the keywords folder given.
    /// </summary>
    public class frmKeywords : Form
    {
        private readonly string _KeywordsPath;
        /// <summary>The edited group's file name; empty for a new group.</summary>
        private readonly string _KeywordFile;
        /// <summary>
        /// Shared by the list, both draw handlers and Save; each row holds one keyword and its
        /// colour name.
        /// </summary>
        private readonly DataTable _Keywords;
        private Label lblName;
        private TextBox txtbName;
        private Label lblKeyword;
        private TextBox txtbKeyword;
        private ComboBox cmbColor;
        private Button butAdd;
        private ListBox lstbKeywords;
        private Button butRemove;
        private Button butSave;
        private Button butCancel;

        /// <summary>
        /// Creates a new group. frmMain passes false both when groups exist and when there are none,
        /// so the flag selects nothing: it only tells this constructor from the editing one.
        /// </summary>
        public frmKeywords(string keywordsPath, bool isFirstGroup)
            : this(keywordsPath, string.Empty)
        {
        }

        /// <summary>Edits the group keywordFile (e.g. Required.xml) in keywordsPath.</summary>
        public frmKeywords(string keywordsPath, string keywordFile)
        {
            _KeywordsPath = keywordsPath;
            _KeywordFile = keywordFile;
            InitializeComponent();
            // Color's public static properties declared on Color itself are the named colours.
            foreach (PropertyInfo prop in typeof(Color).GetProperties(BindingFlags.Static | BindingFlags.DeclaredOnly | BindingFlags.Public))
            {
                if (prop.Name != "Transparent")
                    cmbColor.Items.Add(prop.Name);
            }
            // New keywords get Yellow until another colour is picked; with a DropDownList the
            // value must match an item's text exactly.
            cmbColor.SelectedItem = "Yellow";

            DataSet group = null;
            if (keywordFile != string.Empty)
            {
                Text = "Edit Keyword Group";
                txtbName.Text = Files.GetFileNameWOExt(keywordFile);
                KeywordsMgr2 mgr = new KeywordsMgr2();
                group = mgr.GetKeywordsLib(keywordsPath + "\\" + keywordFile, "YellowGreen");
                // A null group means the load failed; the reason comes from the manager.
                if (group == null)
                    MessageBox.Show(mgr.ErrorMessage, "Unable to Load Keyword Group", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // After a failed load the table is empty, and SaveGroup refuses to save it until a
            // keyword is added.
            _Keywords = (group ?? NewGroup()).Tables[0];
            ShowKeywords();
        }

        /// <summary>An empty group: the DataSet KeywordGroup with its table Keywords.</summary>
        public static DataSet NewGroup()
        {
            // WriteXml uses the DataSet's name as the root element and writes one Keywords element
            // per row.
            DataSet ds = new DataSet("KeywordGroup");
            DataTable table = ds.Tables.Add("Keywords");
            table.Columns.Add(KeywordsFoundFields.Keyword);
            table.Columns.Add(KeywordsFoundFields.ColorHighlight);
            return ds;
        }

        /// <summary>
        /// Writes keywords' group as name.xml in keywordsPath; oldFile, the edited group's file (empty for
        /// a new group), is removed when the name changed. Returns why it refused, or empty when saved.
        /// </summary>
        public static string SaveGroup(string keywordsPath, string oldFile, string name, DataTable keywords)
        {
            // The name is trimmed before use, e.g. "  Required " gives Required.xml.
            string file = name.Trim() + ".xml";
            if (name.Trim() == string.Empty)
                return "Please enter the group's name.";
            // This comparison ignores case, so renaming Required.xml to "required" counts as the
            // same file. That case skips the exists check and the delete, which on a
            // case-insensitive file system such as Windows' would otherwise remove the file just
            // written.
            bool sameName = file.Equals(oldFile, StringComparison.OrdinalIgnoreCase);
            if (!sameName && File.Exists(keywordsPath + "\\" + file))
                return "A keyword group named " + name.Trim() + " already exists. Please enter another name.";
            // A file without keywords could not be read back as a group (KeywordsMgr2).
            if (keywords.Rows.Count == 0)
                return "Please add at least one keyword.";
            // The table must belong to a DataSet, as both NewGroup and the loaded group provide.
            // An existing file of that name is overwritten.
            keywords.DataSet.WriteXml(keywordsPath + "\\" + file);
            // The old file is deleted only after the new one is written, so a failed write leaves
            // the old group in place.
            if (oldFile != string.Empty && !sameName)
                File.Delete(keywordsPath + "\\" + oldFile);
            return string.Empty;
        }

        private void ShowKeywords()
        {
            // Rows are listed in table order, which keeps list and row indexes aligned.
            lstbKeywords.Items.Clear();
            foreach (DataRow row in _Keywords.Rows)
                lstbKeywords.Items.Add(row[KeywordsFoundFields.Keyword].ToString());
        }

        /// <summary>Adds the keyword with the colour picked; a keyword already listed gets that colour.</summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            string keyword = txtbKeyword.Text.Trim();
            if (keyword == string.Empty)
                return;
            // The match is by exact item text, so "Bid" and "bid" become two rows. A found index
            // is also the row's index.
            int index = lstbKeywords.Items.IndexOf(keyword);
            DataRow row = index < 0 ? _Keywords.NewRow() : _Keywords.Rows[index];
            row[KeywordsFoundFields.Keyword] = keyword;
            row[KeywordsFoundFields.ColorHighlight] = cmbColor.Text;
            if (index < 0)
                _Keywords.Rows.Add(row);
            // Rebuilding the list clears the selection; the handler's -1 guard covers the
            // selection change this raises.
            ShowKeywords();
            txtbKeyword.Clear();
            txtbKeyword.Focus();
        }

        private void butRemove_Click(object sender, EventArgs e)
        {
            if (lstbKeywords.SelectedIndex < 0)
                return;
            // The list index is used directly as the row index.
            _Keywords.Rows.RemoveAt(lstbKeywords.SelectedIndex);
            ShowKeywords();
        }

        /// <summary>Puts the selected keyword and its colour in the fields, to change its colour.</summary>
        private void lstbKeywords_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstbKeywords.SelectedIndex < 0)
                return;
            txtbKeyword.Text = lstbKeywords.SelectedItem.ToString();
            // The colour is read from the row with the same index as the selected item.
            cmbColor.SelectedItem = _Keywords.Rows[lstbKeywords.SelectedIndex][KeywordsFoundFields.ColorHighlight].ToString();
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            // On refusal the form stays open with its edits kept; the caller sees OK only once the
            // file has been written.
            string refusal = SaveGroup(_KeywordsPath, _KeywordFile, txtbName.Text, _Keywords);
            if (refusal != string.Empty)
            {
                MessageBox.Show(this, refusal, "Keyword Group", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void lstbKeywords_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Drawing an empty list passes index -1, which has no row.
            if (e.Index >= 0)
                ucKeywords.DrawColorItem(e, lstbKeywords.Items[e.Index].ToString(), _Keywords.Rows[e.Index][KeywordsFoundFields.ColorHighlight].ToString());
        }

        private void cmbColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Each item is a colour name, so it is drawn in its own colour.
            if (e.Index >= 0)
                ucKeywords.DrawColorItem(e, cmbColor.Items[e.Index].ToString(), cmbColor.Items[e.Index].ToString());
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtbName = new TextBox();
            this.lblKeyword = new Label();
            this.txtbKeyword = new TextBox();
            this.cmbColor = new ComboBox();
            this.butAdd = new Button();
            this.lstbKeywords = new ListBox();
            this.butRemove = new Button();
            this.butSave = new Button();
            this.butCancel = new Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ForeColor = Color.White;
            this.lblName.Location = new Point(20, 23);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Group Name";
            // 
            // txtbName
            // 
            this.txtbName.Location = new Point(110, 20);
            this.txtbName.Name = "txtbName";
            this.txtbName.Size = new Size(330, 20);
            // 
            // lblKeyword
            // 
            this.lblKeyword.AutoSize = true;
            this.lblKeyword.ForeColor = Color.White;
            this.lblKeyword.Location = new Point(20, 58);
            this.lblKeyword.Name = "lblKeyword";
            this.lblKeyword.Text = "Keyword";
            // 
            // txtbKeyword
            // 
            this.txtbKeyword.Location = new Point(110, 55);
            this.txtbKeyword.Name = "txtbKeyword";
            this.txtbKeyword.Size = new Size(170, 20);
            // 
            // cmbColor
            // 
            this.cmbColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColor.Location = new Point(290, 55);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Size = new Size(150, 21);
            this.cmbColor.DrawItem += new DrawItemEventHandler(this.cmbColor_DrawItem);
            // 
            // butAdd
            // 
            this.butAdd.BackColor = SystemColors.Control;
            this.butAdd.Location = new Point(455, 53);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new Size(75, 25);
            this.butAdd.Text = "Add";
            this.butAdd.Click += new EventHandler(this.butAdd_Click);
            // 
            // lstbKeywords
            // 
            this.lstbKeywords.BackColor = Color.Black;
            this.lstbKeywords.ForeColor = Color.White;
            this.lstbKeywords.DrawMode = DrawMode.OwnerDrawFixed;
            this.lstbKeywords.ItemHeight = 18;
            this.lstbKeywords.Location = new Point(110, 90);
            this.lstbKeywords.Name = "lstbKeywords";
            this.lstbKeywords.Size = new Size(330, 220);
            this.lstbKeywords.DrawItem += new DrawItemEventHandler(this.lstbKeywords_DrawItem);
            this.lstbKeywords.SelectedIndexChanged += new EventHandler(this.lstbKeywords_SelectedIndexChanged);
            // 
            // butRemove
            // 
            this.butRemove.BackColor = SystemColors.Control;
            this.butRemove.Location = new Point(455, 90);
            this.butRemove.Name = "butRemove";
            this.butRemove.Size = new Size(75, 25);
            this.butRemove.Text = "Remove";
            this.butRemove.Click += new EventHandler(this.butRemove_Click);
            // 
            // butSave
            // 
            this.butSave.BackColor = SystemColors.Control;
            this.butSave.Location = new Point(374, 325);
            this.butSave.Name = "butSave";
            this.butSave.Size = new Size(75, 25);
            this.butSave.Text = "Save";
            this.butSave.Click += new EventHandler(this.butSave_Click);
            // 
            // butCancel
            // 
            this.butCancel.BackColor = SystemColors.Control;
            this.butCancel.DialogResult = DialogResult.Cancel;
            this.butCancel.Location = new Point(455, 325);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new Size(75, 25);
            this.butCancel.Text = "Cancel";
            // 
            // frmKeywords
            // 
            this.BackColor = Color.Black;
            this.CancelButton = this.butCancel;
            this.ClientSize = new Size(550, 365);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtbName);
            this.Controls.Add(this.lblKeyword);
            this.Controls.Add(this.txtbKeyword);
            this.Controls.Add(this.cmbColor);
            this.Controls.Add(this.butAdd);
            this.Controls.Add(this.lstbKeywords);
            this.Controls.Add(this.butRemove);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKeywords";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "New Keyword Group";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
