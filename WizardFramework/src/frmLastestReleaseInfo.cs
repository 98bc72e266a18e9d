/*
 * Shows a newer release's message and its release log, and records the user's answer in the
 * settings file. Both buttons call SaveChoice before closing, so the release and the hide flag are
 * always written together. The caller decides whether the Don't Show Again button appears at all.
 */
namespace WizardFramework
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Tells of a newer release and what changed. The choice is kept in the settings file beside the
    /// release it was made for: Download keeps the notice coming ("No"), Don't Show Again hides it
    /// ("Yes") until a still newer release appears.
    /// </summary>
    public class frmLastestReleaseInfo : Form
    {
        /// <summary>
        /// The release this notice is about; it is written to the settings file with the answer.
        /// </summary>
        private readonly string _Release;
        private TextBox txtbMessage;
        private TextBox txtbLog;
        private Button butDownload;
        private Button butHide;

        /// <summary>allowHide offers the Don't Show Again choice.</summary>
        public frmLastestReleaseInfo(string message, string releasesLog, string release, bool allowHide)
        {
            _Release = release;
            InitializeComponent();
            txtbMessage.Text = message;
            // The log's line breaks are turned into the platform's own. "\r\n" is reduced to "\n"
            // first so the second Replace cannot double it: "a\r\nb\nc" becomes "a\nb\nc", then
            // "a" NewLine "b" NewLine "c".
            txtbLog.Text = releasesLog.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            butHide.Visible = allowHide;
        }

        private void SaveChoice(string hideLastestRelease)
        {
            // Both keys go into the user settings section, the release first and then the Yes or
            // No flag.
            CurrentSettings.SetAppInIFile(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyLatestRelease, _Release);
            CurrentSettings.SetAppInIFile(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyHideLastestRelease, hideLastestRelease);
        }

        private void butDownload_Click(object sender, EventArgs e)
        {
            SaveChoice("No");
            // The page address is wrapped in quotes so explorer.exe gets it as one argument. No
            // separator is added, so Global.VendorWebSite must end with one.
            Process.Start("explorer.exe", "\"" + Global.VendorWebSite + "DocAnalyzer/Download.html\"");
            Close();
        }

        private void butHide_Click(object sender, EventArgs e)
        {
            SaveChoice("Yes");
            Close();
        }

        private void InitializeComponent()
        {
            this.txtbMessage = new TextBox();
            this.txtbLog = new TextBox();
            this.butDownload = new Button();
            this.butHide = new Button();
            this.SuspendLayout();
            // 
            // txtbMessage
            // 
            this.txtbMessage.BackColor = Color.Black;
            this.txtbMessage.BorderStyle = BorderStyle.None;
            this.txtbMessage.ForeColor = Color.White;
            this.txtbMessage.Location = new Point(20, 15);
            this.txtbMessage.Multiline = true;
            this.txtbMessage.Name = "txtbMessage";
            this.txtbMessage.ReadOnly = true;
            this.txtbMessage.TabStop = false;
            this.txtbMessage.Size = new Size(500, 50);
            // 
            // txtbLog
            // 
            this.txtbLog.Location = new Point(20, 70);
            this.txtbLog.Multiline = true;
            this.txtbLog.Name = "txtbLog";
            this.txtbLog.ReadOnly = true;
            this.txtbLog.TabStop = false;
            this.txtbLog.ScrollBars = ScrollBars.Vertical;
            this.txtbLog.Size = new Size(500, 200);
            // 
            // butDownload
            // 
            this.butDownload.Location = new Point(270, 285);
            this.butDownload.Name = "butDownload";
            this.butDownload.Size = new Size(120, 28);
            this.butDownload.Text = "Download";
            this.butDownload.UseVisualStyleBackColor = true;
            this.butDownload.BackColor = SystemColors.Control;
            this.butDownload.Click += new EventHandler(this.butDownload_Click);
            // 
            // butHide
            // 
            this.butHide.Location = new Point(400, 285);
            this.butHide.Name = "butHide";
            this.butHide.Size = new Size(120, 28);
            this.butHide.Text = "Don't Show Again";
            this.butHide.UseVisualStyleBackColor = true;
            this.butHide.BackColor = SystemColors.Control;
            this.butHide.Click += new EventHandler(this.butHide_Click);
            // 
            // frmLastestReleaseInfo
            // 
            this.BackColor = Color.Black;
            this.ClientSize = new Size(540, 330);
            this.Controls.Add(this.txtbMessage);
            this.Controls.Add(this.txtbLog);
            this.Controls.Add(this.butDownload);
            this.Controls.Add(this.butHide);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLastestReleaseInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Newer Release of the Document Analyzer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
