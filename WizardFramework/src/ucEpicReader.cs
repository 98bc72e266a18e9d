namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Speech.Synthesis;
    using System.Windows.Forms;

    /// <summary>
    /// The Train Me popup: shows the epic (a short spoken guide) of a page and reads it aloud. The
    /// epics lie beside the executable, one a page: Epics\&lt;mode&gt;.txt, mode a frmMain Modes name.
    /// </summary>
    public class ucEpicReader : UserControl
    {
        private Label lblHeader;
        private Panel panLine;
        private TextBox txtbEpic;
        private SpeechSynthesizer _speech = new SpeechSynthesizer();

        public ucEpicReader()
        {
            InitializeComponent();
        }

        /// <summary>Shows the epic of the page named by mode and starts reading it, ending any reading before.</summary>
        public void LoadData(string mode)
        {
            txtbEpic.Text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Epics", mode + ".txt"));
            _speech.SpeakAsyncCancelAll();
            _speech.SpeakAsync(txtbEpic.Text);
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.panLine = new Panel();
            this.txtbEpic = new TextBox();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(10, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Train Me";
            // 
            // panLine
            // 
            this.panLine.BackColor = Color.DodgerBlue;
            this.panLine.Location = new Point(0, 38);
            this.panLine.Name = "panLine";
            this.panLine.Size = new Size(420, 3);
            // 
            // txtbEpic
            // 
            this.txtbEpic.BackColor = Color.Black;
            this.txtbEpic.BorderStyle = BorderStyle.None;
            this.txtbEpic.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbEpic.ForeColor = Color.White;
            this.txtbEpic.Location = new Point(14, 50);
            this.txtbEpic.Multiline = true;
            this.txtbEpic.Name = "txtbEpic";
            this.txtbEpic.ReadOnly = true;
            this.txtbEpic.Size = new Size(392, 150);
            // 
            // ucEpicReader
            // 
            this.BackColor = Color.Black;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.txtbEpic);
            this.Controls.Add(this.panLine);
            this.Controls.Add(this.lblHeader);
            this.Name = "ucEpicReader";
            this.Size = new Size(420, 212);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
