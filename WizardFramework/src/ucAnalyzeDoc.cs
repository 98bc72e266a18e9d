/*
 * LoadData and AnalyzeFile both go through DocumentTextFile, which picks the document from its
 * folder again on each call and leaves _DocFile naming the chosen file. DocumentTextFile reports
 * failure by returning an empty string and writing the reason into txtbMessage, which callers show
 * rather than catching an exception. AnalyzeFile gives the text file and the three output paths to
 * ParagraphParseEng. It raises AnalysisCompleted only when at least one paragraph was counted.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Analyze page (wizard step 3): shows the current document, the newest .txt or .rtf file in
    /// its folder (an .rtf as its plain text), and parses it into sections and keywords found.
    /// </summary>
    public class ucAnalyzeDoc : UserControl
    {
        public delegate void ProcessHandler();
        public event ProcessHandler AnalysisCompleted;

        private Panel panHeader;
        private TextBox txtbMessage;
        private Label lblHeader;
        private Panel panSplit1;
        private Label lblDocument;
        private RichTextBox rtbDocument;

        /// <summary>
        /// The document file found by the latest DocumentTextFile call, used in shown names and
        /// messages.
        /// </summary>
        private string _DocFile = string.Empty;

        public ucAnalyzeDoc()
        {
            InitializeComponent();
        }

        /// <summary>Shows the current document's name and text.</summary>
        public void LoadData()
        {
            Clear();
            string txtFile = DocumentTextFile();
            // txtbMessage already holds the reason, so nothing more is shown.
            if (txtFile == string.Empty)
                return;
            lblDocument.Text = "Document: " + Files.GetFileName(_DocFile);
            rtbDocument.Text = Files.ReadFile(txtFile);
            txtbMessage.Text = "Click on the Analyze button to parse this document into sections and find the keywords of your keyword groups in them.";
        }

        public void Clear()
        {
            lblDocument.Text = "Document:";
            rtbDocument.Clear();
            txtbMessage.Text = string.Empty;
        }

        /// <summary>
        /// Parses the current document into DocParsedSec, DocParsedSecXML and DocParsedSecKeywords
        /// and raises AnalysisCompleted; a document that cannot be parsed is reported instead.
        /// </summary>
        public void AnalyzeFile()
        {
            string txtFile = DocumentTextFile();
            if (txtFile == string.Empty)
            {
                // The message is the reason DocumentTextFile left in txtbMessage.
                MessageBox.Show(txtbMessage.Text, "Unable to Analyze the Document", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Parse2 runs on the UI thread, so a wait cursor is shown until it returns.
            Cursor.Current = Cursors.WaitCursor;
            ParagraphParseEng parser = new ParagraphParseEng();
            parser.ParseSec = AppFolders.DocParsedSec;
            parser.ParseSecXML = AppFolders.DocParsedSecXML;
            parser.ParseSecKeywords = AppFolders.DocParsedSecKeywords;
            int qtyParagraphs = parser.Parse2(txtFile);
            Cursor.Current = Cursors.Default;
            // A paragraph count of zero is treated as failure, and parser.ErrorMessage is shown as
            // its cause.
            if (qtyParagraphs == 0)
            {
                txtbMessage.Text = "Unable to analyze " + Files.GetFileName(_DocFile) + ". " + parser.ErrorMessage;
                MessageBox.Show(txtbMessage.Text, "Unable to Analyze the Document", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            txtbMessage.Text = Files.GetFileName(_DocFile) + " analyzed: " + qtyParagraphs.ToString() + " paragraphs.";
            // Paragraphs were found but ErrorMessage is set: a partial result. It is shown as a
            // warning, and the analysis still completes.
            if (parser.ErrorMessage != string.Empty)
                MessageBox.Show(parser.ErrorMessage, "Some Keyword Groups were not Searched", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            AnalysisCompleted?.Invoke();
        }

        /// <summary>
        /// The current document as a text file: the document itself, or an .rtf's plain text in the
        /// project's temp folder. Empty, with txtbMessage telling why, when there is none.
        /// </summary>
        private string DocumentTextFile()
        {
            // Reset so a failed lookup leaves no earlier file name behind.
            _DocFile = string.Empty;
            if (AppFolders.DocName != string.Empty)
            {
                string docPath = AppFolders.CurrentDocPath;
                // The newest .txt or .rtf file by last write time wins. With a.txt written
                // yesterday and b.rtf today, b.rtf is chosen. With neither present, FirstOrDefault
                // gives null, which becomes an empty string.
                _DocFile = Directory.GetFiles(docPath, "*.txt").Concat(Directory.GetFiles(docPath, "*.rtf"))
                    .OrderByDescending(File.GetLastWriteTime).FirstOrDefault() ?? string.Empty;
            }
            if (_DocFile == string.Empty)
            {
                txtbMessage.Text = "No document is selected. Select a document on the Documents panel.";
                return string.Empty;
            }
            // The check ignores case, so ".RTF" is converted too; any other file is used as it
            // stands.
            if (!_DocFile.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase))
                return _DocFile;
            // The plain text takes the document's name, e.g. Report.rtf gives Report.txt in the
            // project's temp folder.
            string txtFile = AppFolders.ProjectCurrentTemp + "\\" + Files.GetFileNameWOExt(_DocFile) + ".txt";
            try
            {
                new DocumentMgr().ConvertRTF2PlainText(_DocFile, txtFile);
                return txtFile;
            }
            catch (Exception ex)
            {
                // The exception's own message is appended to the reason.
                txtbMessage.Text = "Unable to read " + Files.GetFileName(_DocFile) + " as plain text. " + ex.Message;
                return string.Empty;
            }
        }

        private void InitializeComponent()
        {
            this.panHeader = new Panel();
            this.txtbMessage = new TextBox();
            this.lblHeader = new Label();
            this.panSplit1 = new Panel();
            this.lblDocument = new Label();
            this.rtbDocument = new RichTextBox();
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
            this.lblHeader.Size = new Size(174, 30);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Analyze Document";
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
            // lblDocument
            // 
            this.lblDocument.Dock = DockStyle.Top;
            this.lblDocument.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDocument.ForeColor = Color.White;
            this.lblDocument.Location = new Point(0, 53);
            this.lblDocument.Name = "lblDocument";
            this.lblDocument.Padding = new Padding(8, 0, 0, 0);
            this.lblDocument.Size = new Size(964, 32);
            this.lblDocument.TabIndex = 2;
            this.lblDocument.Text = "Document:";
            this.lblDocument.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rtbDocument
            // 
            this.rtbDocument.BackColor = Color.White;
            this.rtbDocument.Dock = DockStyle.Fill;
            this.rtbDocument.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtbDocument.Location = new Point(0, 85);
            this.rtbDocument.Name = "rtbDocument";
            this.rtbDocument.ReadOnly = true;
            this.rtbDocument.Size = new Size(964, 415);
            this.rtbDocument.TabIndex = 3;
            this.rtbDocument.Text = "";
            // 
            // ucAnalyzeDoc
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.rtbDocument);
            this.Controls.Add(this.lblDocument);
            this.Controls.Add(this.panSplit1);
            this.Controls.Add(this.panHeader);
            this.Name = "ucAnalyzeDoc";
            this.Size = new Size(964, 500);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
