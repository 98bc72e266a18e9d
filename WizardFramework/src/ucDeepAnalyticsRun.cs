/*
 * Shows a black header strip that runs the document analysis on demand and reports its progress
 * and outcome in the message box. RunDeepAnalytics points an Analysis at AppFolders.CurrentDocPath
 * and runs it. It then shows either the exception message or the counts, and raises
 * AnalysisCompleted only after a successful run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Callaro.DeepAnalytics;

namespace WizardFramework
{
    public class ucDeepAnalyticsRun : UserControl
    {
        public delegate void ProcessHandler();
        /// <summary>
        /// Not raised when Run throws, so listeners hear only of successful runs.
        /// </summary>
        public event ProcessHandler AnalysisCompleted;

        private IContainer components;
        private Panel panHeader;
        private Label lblStatus;
        private Label lblMessage;
        private TextBox txtbMessage;
        private PictureBox picHeader;
        private Label lblHeader;

        public ucDeepAnalyticsRun()
        {
            this.InitializeComponent();
            this.txtbMessage.Text = "Click on the Analyze button to find the instructions and questions in the document's sections.";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the in-depth analysis of the current document, shows how it went in the header and,
        /// when it ran through, raises AnalysisCompleted.
        /// </summary>
        public void RunDeepAnalytics()
        {
            Analysis analysis = new Analysis();
            analysis.CurrentDocPath = AppFolders.CurrentDocPath;
            this.lblStatus.Text = "Running ...";
            this.txtbMessage.Text = "Splitting the sections of " + AppFolders.DocName + " into sentences and finding the instructions and questions.";
            // Repaints now so the running text appears before the blocking Run call.
            this.Refresh();
            try
            {
                analysis.Run();
            }
            catch (Exception ex)
            {
                this.lblStatus.Text = "Failed";
                this.txtbMessage.Text = ex.Message;
                return;
            }
            this.lblStatus.Text = "Completed";
            // For example, 40 sentences, 3 instructions and 2 questions read "40 sentences: 3
            // instructions and 2 questions found."
            this.txtbMessage.Text = analysis.SentencesCount + " sentences: " + analysis.Instructions.Count + " instructions and " + analysis.Questions.Count + " questions found.";
            if (AnalysisCompleted != null)
                AnalysisCompleted();
        }

        /// <summary>
        /// lblMessage stays hidden, and lblStatus starts empty and auto-sizes as its text changes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucDeepAnalyticsRun));
            this.panHeader = new Panel();
            this.lblStatus = new Label();
            this.lblMessage = new Label();
            this.txtbMessage = new TextBox();
            this.picHeader = new PictureBox();
            this.lblHeader = new Label();
            this.panHeader.SuspendLayout();
            ((ISupportInitialize)(this.picHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // panHeader
            // 
            this.panHeader.BackColor = Color.Black;
            this.panHeader.Controls.Add(this.lblStatus);
            this.panHeader.Controls.Add(this.lblMessage);
            this.panHeader.Controls.Add(this.txtbMessage);
            this.panHeader.Controls.Add(this.picHeader);
            this.panHeader.Controls.Add(this.lblHeader);
            this.panHeader.Dock = DockStyle.Top;
            this.panHeader.Location = new Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new Size(964, 50);
            this.panHeader.TabIndex = 5;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = Color.White;
            this.lblStatus.Location = new Point(216, 21);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(0, 17);
            this.lblStatus.TabIndex = 23;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new Point(87, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(35, 13);
            this.lblMessage.TabIndex = 21;
            this.lblMessage.Text = "label3";
            this.lblMessage.Visible = false;
            // 
            // txtbMessage
            // 
            this.txtbMessage.BackColor = Color.Black;
            this.txtbMessage.BorderStyle = BorderStyle.None;
            this.txtbMessage.Dock = DockStyle.Right;
            this.txtbMessage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbMessage.ForeColor = Color.White;
            this.txtbMessage.Location = new Point(224, 0);
            this.txtbMessage.Margin = new Padding(5);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.Size = new Size(740, 50);
            this.txtbMessage.TabIndex = 20;
            // 
            // picHeader
            // 
            this.picHeader.Cursor = Cursors.Hand;
            this.picHeader.Image = (Image)(resources.GetObject("picHeader.Image"));
            this.picHeader.Location = new Point(9, 6);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new Size(41, 38);
            this.picHeader.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picHeader.TabIndex = 16;
            this.picHeader.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(56, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(141, 30);
            this.lblHeader.TabIndex = 15;
            this.lblHeader.Text = "Deep Analyze";
            // 
            // ucDeepAnalyticsRun
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panHeader);
            this.Name = "ucDeepAnalyticsRun";
            this.Size = new Size(964, 419);
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            ((ISupportInitialize)(this.picHeader)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
