/*
 * Draws seven step labels in a row, 124 pixels apart, with a status line under them. ShowStep
 * colours one step's label blue and the rest grey. UpdateStatus sets the status text, either
 * directly or built from a project name and an optional document name.
 */
namespace WizardFramework
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The header's phase strip: one label a wizard step, the current one lit, and a status line below.
    /// </summary>
    public class ucPhaseStatus : UserControl
    {
        private static readonly string[] _Steps = { "Welcome", "Projects", "Documents", "Analyze", "Results", "In-Depth Analyze", "In-Depth Results" };
        private readonly Label[] _lblSteps = new Label[_Steps.Length];
        private Label lblStatus;

        public ucPhaseStatus()
        {
            InitializeComponent();
        }

        /// <summary>Lights the step's label (0 Welcome to 6 In-Depth Results) and dims the others.</summary>
        public void ShowStep(int step)
        {
            for (int i = 0; i < _lblSteps.Length; i++)
            {
                // A step outside 0 to 6 matches no label, so all of them show grey.
                _lblSteps[i].BackColor = i == step ? Color.DodgerBlue : Color.FromArgb(64, 64, 64);
                _lblSteps[i].ForeColor = Color.White;
            }
        }

        public void UpdateStatus(string status)
        {
            lblStatus.Text = status;
        }

        public void UpdateStatus(string projectName, string documentName)
        {
            string status = "Project: " + projectName;
            // An empty document name gives just "Project: " and the project name.
            if (documentName != string.Empty)
                status += "    Document: " + documentName;
            UpdateStatus(status);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < _Steps.Length; i++)
            {
                _lblSteps[i] = new Label();
                _lblSteps[i].Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                _lblSteps[i].Location = new Point(i * 124, 0);
                _lblSteps[i].Size = new Size(120, 22);
                _lblSteps[i].Text = (i + 1).ToString() + ". " + _Steps[i];
                _lblSteps[i].TextAlign = ContentAlignment.MiddleCenter;
                this.Controls.Add(_lblSteps[i]);
            }
            this.lblStatus = new Label();
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = Color.White;
            this.lblStatus.Location = new Point(0, 27);
            this.lblStatus.Name = "lblStatus";
            this.Controls.Add(this.lblStatus);
            this.BackColor = Color.Black;
            this.Name = "ucPhaseStatus";
            this.Size = new Size(1200, 49);
            this.ResumeLayout(false);
            ShowStep(0);
        }
    }
}
