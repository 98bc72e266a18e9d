/*
 * Lists the .xml files of AppFolders.KeywordGrpPath by name as keyword groups. For the selected
 * group it loads a table through KeywordsMgr2 into an owner-drawn list, where each keyword shows
 * beside a swatch of its highlight colour. The table is kept in _Keywords for the DrawItem
 * handler, which finds a keyword's colour by matching item index to row index. A new selection,
 * LoadData and RemoveGroup (through LoadData) all end in ShowKeywords, which rebuilds the keyword
 * list.
 */
namespace WizardFramework
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// The Keywords side page: lists the keyword groups (the XML files in AppFolders.KeywordGrpPath)
    /// and shows the selected group's keywords with their highlight colours.
    /// </summary>
    public class ucKeywords : UserControl
    {
        /// <summary>
        /// Row i matches lstbKeywords item i. The field is null when no group is loaded, and the
        /// draw handler checks for that.
        /// </summary>
        private DataTable _Keywords = null;
        private Panel panHeader;
        private Label lblHeader;
        private TextBox txtbMessage;
        private Panel panSplit1;
        private Label lblGroups;
        private Label lblKeywords;
        private ListBox lstbGroups;
        private ListBox lstbKeywords;

        public ucKeywords()
        {
            InitializeComponent();
        }

        /// <summary>The number of keyword groups listed.</summary>
        public int Count { get { return lstbGroups.Items.Count; } }

        /// <summary>The selected group's file name, e.g. Required.xml; empty when none is selected.</summary>
        public string KeywordFile { get { return lstbGroups.SelectedIndex < 0 ? string.Empty : lstbGroups.SelectedItem + ".xml"; } }

        /// <summary>Lists the groups by name and selects again the group selected before, else the first.</summary>
        public void LoadData()
        {
            // The name is read before Items.Clear, which drops the selection.
            string selected = lstbGroups.SelectedIndex < 0 ? string.Empty : lstbGroups.SelectedItem.ToString();
            lstbGroups.Items.Clear();
            foreach (string s in Directory.GetFiles(AppFolders.KeywordGrpPath, "*.xml"))
                lstbGroups.Items.Add(Files.GetFileNameWOExt(s));
            if (Count > 0)
                lstbGroups.SelectedIndex = Math.Max(0, lstbGroups.FindStringExact(selected));
            // Called directly as well, so the keyword list is rebuilt, or emptied when there are
            // no groups, whatever selection events fired above.
            ShowKeywords();
        }

        /// <summary>Asks, then deletes the selected group. False when none is selected or the user says No.</summary>
        public bool Delete()
        {
            if (KeywordFile == string.Empty)
                return false;
            if (MessageBox.Show("Delete the keyword group " + lstbGroups.SelectedItem + "?", "Delete Keyword Group", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            RemoveGroup();
            return true;
        }

        /// <summary>Deletes the selected group's file and lists the groups again.</summary>
        internal void RemoveGroup()
        {
            // Deletes without asking; Delete is the path that asks first.
            File.Delete(AppFolders.KeywordGrpPath + "\\" + KeywordFile);
            LoadData();
        }

        /// <summary>Draws a list item as its text followed by a swatch of the named colour.</summary>
        public static void DrawColorItem(DrawItemEventArgs e, string text, string color)
        {
            e.DrawBackground();
            using (Brush b = new SolidBrush(Color.FromName(color)))
                e.Graphics.FillRectangle(b, e.Bounds.Right - 50, e.Bounds.Y + 2, 45, e.Bounds.Height - 4);
            using (Brush t = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, t, e.Bounds.X, e.Bounds.Y);
        }

        private void ShowKeywords()
        {
            lstbKeywords.Items.Clear();
            _Keywords = null;
            txtbMessage.Text = "Keyword Groups are found in your documents when they are analyzed. Click on New, Edit or Delete to change them.";
            if (KeywordFile == string.Empty)
                return;
            KeywordsMgr2 mgr = new KeywordsMgr2();
            DataSet ds = mgr.GetKeywordsLib(AppFolders.KeywordGrpPath + "\\" + KeywordFile, "YellowGreen");
            // A null DataSet puts the manager's ErrorMessage in place of the help text. The
            // keyword list then stays empty and _Keywords stays null.
            if (ds == null)
            {
                txtbMessage.Text = mgr.ErrorMessage;
                return;
            }
            _Keywords = ds.Tables[0];
            // Items are added in table row order, which the draw handler relies on.
            foreach (DataRow row in _Keywords.Rows)
                lstbKeywords.Items.Add(row[KeywordsFoundFields.Keyword].ToString());
        }

        private void lstbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowKeywords();
        }

        private void lstbKeywords_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 comes when the list draws with no items; a null table means no group is
            // loaded.
            if (e.Index < 0 || _Keywords == null)
                return;
            string color = _Keywords.Rows[e.Index][KeywordsFoundFields.ColorHighlight].ToString();
            DrawColorItem(e, lstbKeywords.Items[e.Index] + "  (" + color + ")", color);
        }

        private void InitializeComponent()
        {
            this.panHeader = new Panel();
            this.lblHeader = new Label();
            this.txtbMessage = new TextBox();
            this.panSplit1 = new Panel();
            this.lblGroups = new Label();
            this.lblKeywords = new Label();
            this.lstbGroups = new ListBox();
            this.lstbKeywords = new ListBox();
            this.panHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panHeader
            // 
            this.panHeader.BackColor = Color.Black;
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = DockStyle.Top;
            this.panHeader.Location = new Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new Size(786, 50);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(20, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Keyword Groups";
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
            this.txtbMessage.Size = new Size(540, 33);
            // 
            // panSplit1
            // 
            this.panSplit1.BackColor = Color.DodgerBlue;
            this.panSplit1.Dock = DockStyle.Top;
            this.panSplit1.Location = new Point(0, 50);
            this.panSplit1.Name = "panSplit1";
            this.panSplit1.Size = new Size(786, 3);
            // 
            // lblGroups
            // 
            this.lblGroups.AutoSize = true;
            this.lblGroups.Location = new Point(20, 65);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Text = "Groups";
            // 
            // lblKeywords
            // 
            this.lblKeywords.AutoSize = true;
            this.lblKeywords.Location = new Point(280, 65);
            this.lblKeywords.Name = "lblKeywords";
            this.lblKeywords.Text = "Keywords and their highlight colours";
            // 
            // lstbGroups
            // 
            this.lstbGroups.BackColor = Color.Black;
            this.lstbGroups.ForeColor = Color.White;
            this.lstbGroups.Location = new Point(20, 90);
            this.lstbGroups.Name = "lstbGroups";
            this.lstbGroups.Size = new Size(240, 240);
            this.lstbGroups.Sorted = true;
            this.lstbGroups.SelectedIndexChanged += new EventHandler(this.lstbGroups_SelectedIndexChanged);
            // 
            // lstbKeywords
            // 
            this.lstbKeywords.BackColor = Color.Black;
            this.lstbKeywords.ForeColor = Color.White;
            this.lstbKeywords.DrawMode = DrawMode.OwnerDrawFixed;
            this.lstbKeywords.ItemHeight = 18;
            this.lstbKeywords.Location = new Point(280, 90);
            this.lstbKeywords.Name = "lstbKeywords";
            this.lstbKeywords.Size = new Size(340, 240);
            this.lstbKeywords.DrawItem += new DrawItemEventHandler(this.lstbKeywords_DrawItem);
            // 
            // ucKeywords
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.lstbKeywords);
            this.Controls.Add(this.lstbGroups);
            this.Controls.Add(this.lblKeywords);
            this.Controls.Add(this.lblGroups);
            this.Controls.Add(this.panSplit1);
            this.Controls.Add(this.panHeader);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.White;
            this.Name = "ucKeywords";
            this.Size = new Size(786, 348);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
