/*
 * LoadData reads the parse results into _Results and lists one heading per Segments row, so a list
 * index is also a row index. _SegmentFile names the segment now in the editor and links
 * ShowSegment to SaveSegment. ShowSegment sets it and clears the Modified flag after colouring, so
 * highlighting alone never counts as an edit. Every path that changes the shown segment, or hides
 * the page, calls SaveSegment first.
 */
namespace WizardFramework
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Results page (wizard step 4): the segments of ParseResults.xml, and for the selected one its
    /// text with the keywords found in it shown in their highlight colours. An edited segment is saved
    /// to its Sec*.txt file (on Save, on selecting another segment, or on leaving the page), which
    /// sets SegmentsChanged so that the in-depth analysis runs again.
    /// </summary>
    public class ucAnalysisResults : UserControl
    {
        public delegate void ProcessHandler();
        /// <summary>
        /// Raised when ReadParseResults returns null, that is, when no analysis exists for the
        /// document.
        /// </summary>
        public event ProcessHandler AnalysisResultsNotFound;

        private Panel panHeader;
        private TextBox txtbMessage;
        private Label lblHeader;
        private Panel panSplit1;
        private ListBox lstSegments;
        private ListView lvKeywords;
        private ColumnHeader colKeyword;
        private ColumnHeader colGroup;
        private ColumnHeader colCount;
        private Panel panEdit;
        private Button butSave;
        private RichTextBox rtbSegment;

        private DataSet _Results;
        /// <summary>
        /// Empty when no segment is shown; SaveSegment then writes nothing.
        /// </summary>
        private string _SegmentFile = string.Empty;

        public ucAnalysisResults()
        {
            InitializeComponent();
        }

        /// <summary>True once a segment was edited and saved; frmMain resets it when it reruns the in-depth analysis.</summary>
        public bool SegmentsChanged { get; set; }

        /// <summary>Lists the segments of the current document's analysis; raises AnalysisResultsNotFound when there is none.</summary>
        public void LoadData()
        {
            Clear();
            _Results = ParagraphParseEng.ReadParseResults(AppFolders.DocParsedSecXML);
            if (_Results == null)
            {
                AnalysisResultsNotFound?.Invoke();
                return;
            }
            foreach (DataRow row in _Results.Tables["Segments"].Rows)
                lstSegments.Items.Add(row["Heading"].ToString());
            txtbMessage.Text = lstSegments.Items.Count.ToString() + " segments. Select a segment to see the keywords found in it; edit its text and click Save Segment to keep your changes.";
            // Setting the index fires SelectedIndexChanged, which shows the first segment. Nothing
            // is saved then, because Clear emptied _SegmentFile.
            if (lstSegments.Items.Count > 0)
                lstSegments.SelectedIndex = 0;
        }

        public void Clear()
        {
            _SegmentFile = string.Empty;
            _Results = null;
            lstSegments.Items.Clear();
            lvKeywords.Items.Clear();
            rtbSegment.Clear();
            txtbMessage.Text = string.Empty;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Edits are written when the page is hidden, so moving to another wizard step keeps
            // them.
            if (!Visible)
                SaveSegment();
            base.OnVisibleChanged(e);
        }

        private void lstSegments_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saving must come before showing: ShowSegment replaces _SegmentFile and the text, so
            // the other order would lose the edit.
            SaveSegment();
            ShowSegment();
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            SaveSegment();
            // Showing again redraws the highlights on the saved text.
            ShowSegment();
        }

        private void ShowSegment()
        {
            // Reset first, so an empty selection or missing results leave nothing to save.
            _SegmentFile = string.Empty;
            lvKeywords.Items.Clear();
            rtbSegment.Clear();
            if (_Results == null || lstSegments.SelectedIndex < 0)
                return;
            // The list and the Segments table share order, so the selected index addresses the
            // matching row.
            _SegmentFile = _Results.Tables["Segments"].Rows[lstSegments.SelectedIndex]["SegmentFile"].ToString();
            string pathFile = AppFolders.DocParsedSec + "\\" + _SegmentFile;
            // Under Mono a RichTextBox keeps colours only once its window exists, so it is made
            // before the page is first shown.
            if (!rtbSegment.IsHandleCreated)
                rtbSegment.Handle.ToString();
            // A missing segment file shows as empty text.
            rtbSegment.Text = File.Exists(pathFile) ? Files.ReadFile(pathFile) : string.Empty;
            foreach (DataRow kw in _Results.Tables["KeywordsFound"].Select("SegmentFile = '" + _SegmentFile + "'"))
            {
                string keyword = kw[KeywordsFoundFields.Keyword].ToString();
                Color color = Color.FromName(kw[KeywordsFoundFields.ColorHighlight].ToString());
                ListViewItem item = lvKeywords.Items.Add(keyword);
                item.SubItems.Add(kw["KeywordGroup"].ToString());
                item.SubItems.Add(kw["Count"].ToString());
                item.BackColor = color;
                // Each match of the keyword in the loaded text is selected and given the keyword's
                // colour; the text must already be set.
                foreach (Match m in ParagraphParseEng.FindKeyword(rtbSegment.Text, keyword))
                {
                    rtbSegment.Select(m.Index, m.Length);
                    rtbSegment.SelectionColor = color;
                }
            }
            // Collapses the selection to the start so no match stays selected.
            rtbSegment.Select(0, 0);
            // The colouring changed the box, so Modified is reset; only the user's own edits make
            // SaveSegment write.
            rtbSegment.Modified = false;
        }

        private void SaveSegment()
        {
            if (_SegmentFile == string.Empty || !rtbSegment.Modified)
                return;
            // The whole file is overwritten with the editor's plain text.
            File.WriteAllText(AppFolders.DocParsedSec + "\\" + _SegmentFile, rtbSegment.Text);
            rtbSegment.Modified = false;
            // Stays true until set back from outside.
            SegmentsChanged = true;
            txtbMessage.Text = "Segment " + _SegmentFile + " saved. The In-Depth Analysis will run again on the changed segments.";
        }

        private void InitializeComponent()
        {
            this.panHeader = new Panel();
            this.txtbMessage = new TextBox();
            this.lblHeader = new Label();
            this.panSplit1 = new Panel();
            this.lstSegments = new ListBox();
            this.lvKeywords = new ListView();
            this.colKeyword = new ColumnHeader();
            this.colGroup = new ColumnHeader();
            this.colCount = new ColumnHeader();
            this.panEdit = new Panel();
            this.butSave = new Button();
            this.rtbSegment = new RichTextBox();
            this.panHeader.SuspendLayout();
            this.panEdit.SuspendLayout();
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
            this.panHeader.Size = new Size(964, 50);
            this.panHeader.TabIndex = 0;
            // 
            // txtbMessage
            // 
            this.txtbMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtbMessage.BackColor = Color.Black;
            this.txtbMessage.BorderStyle = BorderStyle.None;
            this.txtbMessage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbMessage.ForeColor = Color.White;
            this.txtbMessage.Location = new Point(228, 11);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.ReadOnly = true;
            this.txtbMessage.Size = new Size(725, 33);
            this.txtbMessage.TabIndex = 1;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(12, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(163, 30);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Analysis Results";
            // 
            // panSplit1
            // 
            this.panSplit1.BackColor = Color.DodgerBlue;
            this.panSplit1.Dock = DockStyle.Top;
            this.panSplit1.Location = new Point(0, 50);
            this.panSplit1.Name = "panSplit1";
            this.panSplit1.Size = new Size(964, 3);
            this.panSplit1.TabIndex = 1;
            // 
            // lstSegments
            // 
            this.lstSegments.BackColor = Color.Black;
            this.lstSegments.Dock = DockStyle.Left;
            this.lstSegments.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstSegments.ForeColor = Color.White;
            this.lstSegments.HorizontalScrollbar = true;
            this.lstSegments.Location = new Point(0, 53);
            this.lstSegments.Name = "lstSegments";
            this.lstSegments.Size = new Size(300, 447);
            this.lstSegments.TabIndex = 2;
            this.lstSegments.SelectedIndexChanged += new EventHandler(this.lstSegments_SelectedIndexChanged);
            // 
            // lvKeywords
            // 
            this.lvKeywords.Columns.AddRange(new ColumnHeader[] { this.colKeyword, this.colGroup, this.colCount });
            this.lvKeywords.Dock = DockStyle.Right;
            this.lvKeywords.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lvKeywords.FullRowSelect = true;
            this.lvKeywords.Location = new Point(664, 53);
            this.lvKeywords.Name = "lvKeywords";
            this.lvKeywords.Size = new Size(300, 411);
            this.lvKeywords.TabIndex = 4;
            this.lvKeywords.View = View.Details;
            this.colKeyword.Text = "Keyword";
            this.colKeyword.Width = 110;
            this.colGroup.Text = "Keyword Group";
            this.colGroup.Width = 130;
            this.colCount.Text = "Found";
            this.colCount.Width = 50;
            // 
            // panEdit
            // 
            this.panEdit.BackColor = Color.Black;
            this.panEdit.Controls.Add(this.butSave);
            this.panEdit.Dock = DockStyle.Bottom;
            this.panEdit.Location = new Point(300, 464);
            this.panEdit.Name = "panEdit";
            this.panEdit.Size = new Size(664, 36);
            this.panEdit.TabIndex = 5;
            // 
            // butSave
            // 
            this.butSave.BackColor = SystemColors.Control;
            this.butSave.Location = new Point(8, 6);
            this.butSave.Name = "butSave";
            this.butSave.Size = new Size(120, 25);
            this.butSave.TabIndex = 0;
            this.butSave.Text = "Save Segment";
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new EventHandler(this.butSave_Click);
            // 
            // rtbSegment
            // 
            this.rtbSegment.BackColor = Color.Black;
            this.rtbSegment.Dock = DockStyle.Fill;
            this.rtbSegment.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtbSegment.ForeColor = Color.White;
            this.rtbSegment.Location = new Point(300, 53);
            this.rtbSegment.Name = "rtbSegment";
            this.rtbSegment.Size = new Size(364, 411);
            this.rtbSegment.TabIndex = 3;
            this.rtbSegment.Text = "";
            // 
            // ucAnalysisResults
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.rtbSegment);
            this.Controls.Add(this.lvKeywords);
            this.Controls.Add(this.panEdit);
            this.Controls.Add(this.lstSegments);
            this.Controls.Add(this.panSplit1);
            this.Controls.Add(this.panHeader);
            this.Name = "ucAnalysisResults";
            this.Size = new Size(964, 500);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.panEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
