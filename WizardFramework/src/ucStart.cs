/*
 * A static welcome page: a header and a label listing the wizard's five steps, white on black,
 * with no behaviour of its own.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The Welcome page (wizard step 0): what the wizard does, step by step.</summary>
    public class ucStart : UserControl
    {
        private Label lblHeader;
        private Label lblWelcome;

        public ucStart()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.lblWelcome = new Label();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(20, 15);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Welcome to the Document Analyzer";
            // 
            // lblWelcome
            // 
            this.lblWelcome.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblWelcome.ForeColor = Color.White;
            this.lblWelcome.Location = new Point(24, 70);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new Size(780, 300);
            this.lblWelcome.Text = "The Document Analyzer helps you answer a Request for Proposal:" + Environment.NewLine + Environment.NewLine +
                "1. Create or select a Project." + Environment.NewLine +
                "2. Add or select the Project's Document." + Environment.NewLine +
                "3. Analyze it: the Document is parsed into sections and the Keyword Groups are found." + Environment.NewLine +
                "4. Review the sections and the keywords found in them." + Environment.NewLine +
                "5. Run the In-Depth Analysis and review the instructions and questions it finds." + Environment.NewLine + Environment.NewLine +
                "Click on the Next button to start.";
            // 
            // ucStart
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.lblWelcome);
            this.Controls.Add(this.lblHeader);
            this.Name = "ucStart";
            this.Size = new Size(823, 396);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
