/*
 * Shows two read-only grids of section and sentence pairs read from tab-separated text files:
 * instructions above a horizontal splitter and questions below it. LoadData builds an Analysis for
 * AppFolders.CurrentDocPath and takes the two file paths from it. It fills each grid through Fill,
 * then writes the row counts into the panel labels and the document name into the header message.
 * NewGrid and NewLabel build the grids and labels once, in InitializeComponent, and LoadData can
 * run again at any time because Fill clears each grid first.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Callaro.DeepAnalytics;

    /// <summary>
    /// In-depth results page (wizard step 6): the instructions (upper grid) and the questions (lower
    /// grid) that the last in-depth analysis found, each with the section it came from.
    /// </summary>
    public class ucDeepAnalyticsResults : UserControl
    {
        private Panel panHeader;
        private Label lblHeader;
        private TextBox txtbMessage;
        private Panel panSplit1;
        private SplitContainer splitResults;
        private Label lblInstructions;
        private Label lblQuestions;
        private DataGridView dgvInstructions;
        private DataGridView dgvQuestions;

        public ucDeepAnalyticsResults()
        {
            InitializeComponent();
        }

        /// <summary>Reads the found sentences of the current document into the grids.</summary>
        public void LoadData()
        {
            Analysis analysis = new Analysis();
            // CurrentDocPath is assigned before InstructionsFile and QuestionsFile are read on the
            // next lines.
            analysis.CurrentDocPath = AppFolders.CurrentDocPath;
            int instructions = Fill(dgvInstructions, analysis.InstructionsFile);
            int questions = Fill(dgvQuestions, analysis.QuestionsFile);
            // The counts come from Fill, so a missing file shows as "(0)".
            lblInstructions.Text = "Instructions (" + instructions + ")";
            lblQuestions.Text = "Questions (" + questions + ")";
            txtbMessage.Text = "Document: " + AppFolders.DocName + Environment.NewLine + "Instructions and questions found in its sections.";
        }

        /// <summary>
        /// Clears the grid, then adds one row for each line of the file, split at the first tab
        /// only. For example, "Scope\tCheck the pump." gives Section "Scope" and Sentence "Check
        /// the pump.". Later tabs stay in the sentence, and a line with no tab fills only Section.
        /// A missing file leaves the grid empty. The return value is the row count, which equals
        /// the line count.
        /// </summary>
        private static int Fill(DataGridView grid, string file)
        {
            grid.Rows.Clear();
            if (File.Exists(file))
                foreach (string line in File.ReadAllLines(file))
                    grid.Rows.Add(line.Split(new[] { '\t' }, 2));
            return grid.Rows.Count;
        }

        private static DataGridView NewGrid(string name)
        {
            DataGridView grid = new DataGridView();
            // Without this the grid keeps an empty new-row line at the bottom, and Fill's
            // Rows.Count would count it too.
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = Color.Black;
            grid.BorderStyle = BorderStyle.None;
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            grid.DefaultCellStyle.BackColor = Color.Black;
            grid.DefaultCellStyle.ForeColor = Color.White;
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // The column order matters, because Fill puts the text before the first tab in column
            // 0 and the rest in column 1.
            grid.Columns.Add("colSection", "Section");
            grid.Columns.Add("colSentence", "Sentence");
            grid.Columns[0].Width = 220;
            grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid.Dock = DockStyle.Fill;
            grid.Name = name;
            return grid;
        }

        private static Label NewLabel(string name, string text)
        {
            Label label = new Label();
            label.Dock = DockStyle.Top;
            label.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label.ForeColor = Color.White;
            label.Name = name;
            label.Size = new Size(964, 28);
            label.Text = text;
            return label;
        }

        /// <summary>
        /// The Fill-docked controls (the split container and each grid) are added before their
        /// Top-docked siblings, so the header, blue line and labels claim their strips first and
        /// the fill control takes what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.panHeader = new Panel();
            this.lblHeader = new Label();
            this.txtbMessage = new TextBox();
            this.panSplit1 = new Panel();
            this.splitResults = new SplitContainer();
            this.lblInstructions = NewLabel("lblInstructions", "Instructions");
            this.lblQuestions = NewLabel("lblQuestions", "Questions");
            this.dgvInstructions = NewGrid("dgvInstructions");
            this.dgvQuestions = NewGrid("dgvQuestions");
            this.panHeader.SuspendLayout();
            this.splitResults.Panel1.SuspendLayout();
            this.splitResults.Panel2.SuspendLayout();
            this.splitResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // panHeader
            // 
            this.panHeader.BackColor = Color.Black;
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = DockStyle.Top;
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new Size(964, 50);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(12, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Deep Analysis Results";
            // 
            // txtbMessage
            // 
            this.txtbMessage.BackColor = Color.Black;
            this.txtbMessage.BorderStyle = BorderStyle.None;
            this.txtbMessage.Dock = DockStyle.Right;
            this.txtbMessage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbMessage.ForeColor = Color.White;
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.ReadOnly = true;
            this.txtbMessage.Size = new Size(600, 50);
            // 
            // panSplit1
            // 
            this.panSplit1.BackColor = Color.DodgerBlue;
            this.panSplit1.Dock = DockStyle.Top;
            this.panSplit1.Name = "panSplit1";
            this.panSplit1.Size = new Size(964, 3);
            // 
            // splitResults
            // 
            this.splitResults.BackColor = Color.Black;
            this.splitResults.Dock = DockStyle.Fill;
            this.splitResults.Name = "splitResults";
            this.splitResults.Orientation = Orientation.Horizontal;
            this.splitResults.Panel1.Controls.Add(this.dgvInstructions);
            this.splitResults.Panel1.Controls.Add(this.lblInstructions);
            this.splitResults.Panel2.Controls.Add(this.dgvQuestions);
            this.splitResults.Panel2.Controls.Add(this.lblQuestions);
            this.splitResults.Size = new Size(964, 366);
            this.splitResults.SplitterDistance = 200;
            // 
            // ucDeepAnalyticsResults
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.splitResults);
            this.Controls.Add(this.panSplit1);
            this.Controls.Add(this.panHeader);
            this.Name = "ucDeepAnalyticsResults";
            this.Size = new Size(964, 419);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.splitResults.Panel1.ResumeLayout(false);
            this.splitResults.Panel2.ResumeLayout(false);
            this.splitResults.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
