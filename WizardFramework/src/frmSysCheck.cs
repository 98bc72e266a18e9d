/*
 * Runs start-up checks behind a small dialog that shows a spinning progress indicator, then closes
 * itself. When the form is first shown it seeds the keyword folder and a demo project, reads a key
 * file that can turn off the start-up email, emails the user's details and machine facts, and
 * checks whether a newer release exists. The steps share one flag: ChkAppKeys must run before
 * GetUserInformation, or the key file could not stop the email. Application.DoEvents between steps
 * lets the dialog repaint while the work runs on the UI thread.
 */
namespace WizardFramework
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Net;
    using System.Net.Mail;
    using System.IO;
    using MetroFramework.Forms;
    using Microsoft.Win32;

    public class frmSysCheck : MetroForm
    {
        /// <summary>
        /// Starts true and is cleared only by ChkNoOpenEmails, when a key file decrypts to this
        /// machine's name; GetUserInformation reads it before sending.
        /// </summary>
        private bool _SendOpenEmail = true;

        /// <summary>
        /// Filled by ReadUserFile in GetUserInformation; its properties then supply the name,
        /// company and contact lines of the email.
        /// </summary>
        private UserCardMgr _UserMgr = new UserCardMgr();
        private LicenseMgr _LicMgr = new LicenseMgr();

        /// <summary>
        /// AutoStart is set in InitializeComponent, so the circle animates without any call here.
        /// </summary>
        private ProgressControls.ProgressIndicator progressIndicator;
        private System.Windows.Forms.Timer timer1;
        private IContainer components;

        // ctor
        public frmSysCheck()
        {
            InitializeComponent();

        }

        private void frmSysCheck_Activated(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Compares the running release with the latest one and offers a release dialog,
        /// remembering through the ini file which release the user last saw.
        /// </summary>
        private void Chk4LastestRelease()
        {
            LastestRelease ltr;
            // Building LastestRelease can throw, for example when the release information cannot
            // be fetched; the user gets a warning and the check stops.
            try
            {
                ltr = new LastestRelease();
            }
            catch
            {
                const string msg = "Please check your internet connection or have your System Administrator check your company’s firewall to ensure Callaro’s website (http://www.vendor.example/) is White Listed.";
                const string caption = "Unable to Check for the Newest Version of the Document Analyzer";
                MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Nothing is shown when the running release is already the newest.
            if (ltr.IsLatestReleaseNewer())
            {
                string currentRelease = ltr.CurrentRelease;
                string lastestRelease = ltr.LatestRelease;

                string lastestReleaseLog = ltr.ReleasesLog();
                string msg = "Notice: The Document Analyzer release you are using is older than the latest release." +
                    Environment.NewLine + "Current Release: " + currentRelease + 
                    Environment.NewLine + "Lastest Release:  " + lastestRelease;

                IniFile iniFile = new IniFile();
                iniFile.Load(AppFolders.InIFile);
                // The stored value is the release last recorded in the user-settings section of
                // the ini file.
                string LatestVersion = iniFile.GetKeyValue(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyLatestRelease);

                bool showRelease = false;
                // A release not yet recorded is always shown. Example: stored "2.1", latest "2.2",
                // so the dialog opens. With stored "2.2" and latest "2.2", it opens only when the
                // hide setting reads exactly "No"; any other value, an empty one included, keeps
                // it hidden.
                if (lastestRelease != LatestVersion)
                {
                  showRelease = true;
                }
                else
                {
                    string sHideLastestRelease = iniFile.GetKeyValue(CurrentSettings.configSecUserSettings, CurrentSettings.configKeyHideLastestRelease);
                    if (sHideLastestRelease == "No")
                    {
                        showRelease = true;  // User previously chose to download a release, but didn't, so we show it again...
                    }
                }

                if (showRelease)
                {
                    frmLastestReleaseInfo form = new frmLastestReleaseInfo(msg, lastestReleaseLog, lastestRelease, true);
                    form.ShowDialog();
                }
                
            }
        }
        /// <summary>
        /// Only delegates to ChkNoOpenEmails.
        /// </summary>
        private void ChkAppKeys()
        {
            { 
                ChkNoOpenEmails();
            }
        }

        /// <summary>
        /// Turns off the start-up email for one machine: a key file whose decrypted content equals
        /// the machine name, compared without regard to case, clears _SendOpenEmail.
        /// </summary>
        private void ChkNoOpenEmails()
        {
            string keyFileName = "NoOpenEmails.key";
            string machineName = System.Environment.MachineName;

            string CurrentFileName = AppFolders.AppDataPath + "\\" + keyFileName;
            string AppPathFileName = Application.StartupPath + "\\" + keyFileName;

            string Key = "<NO_OPEN_EMAILS_KEY>";
            string content = string.Empty;
            string msg = string.Empty;

            // The copy under the app data folder wins; the one beside the executable is read only
            // when the first is absent. With neither file, content stays empty and the flag keeps
            // its default.
            if (File.Exists(CurrentFileName))
            {
               content = Files.ReadFile(CurrentFileName);
            }
            else if (File.Exists(AppPathFileName))
            {
                content = Files.ReadFile(AppPathFileName);
            }

            if (content.Length > 0)
            {
                msg = SSTCryptographer.Decrypt(content, Key);
                // A key made for another machine decrypts to a different name and leaves the email
                // enabled.
                if (msg.ToLower() == machineName.ToLower())
                {
                    _SendOpenEmail = false;
                }

            }
        }

        /// <summary>
        /// Makes sure the keyword group folder holds its XML files and, on a first run, creates a
        /// demo project.
        /// </summary>
        private void ChkKeywords()
        {
            //First...Is the directory empty?  If Yes, the copy files
            Directories.DirExistsOrCreate(AppFolders.KeywordGrpPath);

            string[] files = System.IO.Directory.GetFiles(AppFolders.KeywordGrpPath, "*.*", System.IO.SearchOption.TopDirectoryOnly);
            int count = files.Length;

            // An empty folder marks a first run: the two base keyword files are copied, a Demo
            // project with a description file is written, a demo document is copied in and the
            // user is asked about training. Since the folder is empty, those two copies cannot
            // collide with existing files.
            if (count == 0)
            {
                //Copy Keywords, if there aren't any.
                string sourceFile = Application.StartupPath + "/KeywordsGrp/Required.xml";
                if (System.IO.File.Exists(sourceFile))
                {
                    string destFile = AppFolders.KeywordGrpPath + "/Required.xml";
                    System.IO.File.Copy(sourceFile, destFile);
                }
                sourceFile = Application.StartupPath + "/KeywordsGrp/Words2AvoidInProposals.xml";
                if (System.IO.File.Exists(sourceFile))
                {
                    string destFile = AppFolders.KeywordGrpPath + "/Words2AvoidInProposals.xml";
                    System.IO.File.Copy(sourceFile, destFile);
                }


                string projectPath = AppFolders.Project + "\\Demo";
                Directories.DirExistsOrCreate(projectPath);
                string descFileName = projectPath + "\\ProjDescription.txt";
                File.WriteAllText(descFileName, "This project holds demonstration files.");

                // Project and document names are assigned before AppFolders.CurrentDocPath is read
                // on the next lines.
                AppFolders.ProjectName = "Demo";
                AppFolders.DocName = "DEMO_RFP";
                string sourceDocFile = Application.StartupPath + "\\Demo\\DEMO_RFP.txt";
                string destDocFile = AppFolders.CurrentDocPath + "\\DEMO_RFP.txt";

                // The demo document is copied only when absent, because File.Copy without
                // overwrite throws if the target exists.
                if (!System.IO.File.Exists(destDocFile))
                {
                    System.IO.File.Copy(sourceDocFile, destDocFile);
                }

                string msg = "Do you want the Document Analyzer to teach you how to use it?"+Environment.NewLine+Environment.NewLine+
                    "If yes, then you will need to have your speakers turn on."+Environment.NewLine+Environment.NewLine+
                    "You can learn at another time by clicking on the Star button at the bottom.";

                // Answering Yes only sets CurrentSettings.TrainMe; No leaves it untouched.
                if (MessageBox.Show(msg, "Learn Now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    CurrentSettings.TrainMe = true; 
                }

            }
          
            // These four files are copied on every start, but only when missing, so files already
            // in the folder, whether edited or not, are kept and files added to the install folder
            // later still arrive.
            string sourceTemFile;

            sourceTemFile = Application.StartupPath + "/KeywordsGrp/Requirements.xml";
            if (System.IO.File.Exists(sourceTemFile))
            {
                string destFile = AppFolders.KeywordGrpPath + "/Requirements.xml";
                if (!System.IO.File.Exists(destFile))
                {
                    System.IO.File.Copy(sourceTemFile, destFile);
                }
            }

            sourceTemFile = Application.StartupPath + "/KeywordsGrp/QuestionWords.xml";
            if (System.IO.File.Exists(sourceTemFile))
            {
                string destFile = AppFolders.KeywordGrpPath + "/QuestionWords.xml";
                if (!System.IO.File.Exists(destFile))
                {
                    System.IO.File.Copy(sourceTemFile, destFile);
                }
            }

            sourceTemFile = Application.StartupPath + "/KeywordsGrp/Questions.xml";
            if (System.IO.File.Exists(sourceTemFile))
            {
                string destFile = AppFolders.KeywordGrpPath + "/Questions.xml";
                if (!System.IO.File.Exists(destFile))
                {
                    System.IO.File.Copy(sourceTemFile, destFile);
                }
            }
            sourceTemFile = Application.StartupPath + "/KeywordsGrp/PassiveWords.xml";
            if (System.IO.File.Exists(sourceTemFile))
            {
                string destFile = AppFolders.KeywordGrpPath + "/PassiveWords.xml";
                if (!System.IO.File.Exists(destFile))
                {
                    System.IO.File.Copy(sourceTemFile, destFile);
                }
            }
        }
        /// <summary>
        /// Builds a plain-text report of the user, company, license and machine, and emails it
        /// unless _SendOpenEmail was cleared.
        /// </summary>
        private void GetUserInformation()
        {
            UserCardMgr ucMgr = new UserCardMgr();
            string[] files = ucMgr.GetUserInforFiles4App();
            // Only the first user file returned is used; with no files, or a file ReadUserFile
            // cannot read, nothing is built or sent.
            if (files.Length != 0)
            {
                string userInforFile = files[0];
                if (!_UserMgr.ReadUserFile(userInforFile, false))
                    return;

                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendLine("Name: " + _UserMgr.UserPrefix + " "
                    + _UserMgr.UserFirstName + " "
                    + _UserMgr.UserMiddleName + " "
                    + _UserMgr.UserLastName);
                strBuilder.AppendLine("Title: " + _UserMgr.UserTitle);
                strBuilder.AppendLine(" ");

                strBuilder.AppendLine("Company: " + _UserMgr.CompanyName);
                strBuilder.AppendLine(_UserMgr.CompanyStAddress);
                strBuilder.AppendLine(_UserMgr.CompanyCity);
                strBuilder.AppendLine(_UserMgr.CompanyZipCode);
                strBuilder.AppendLine(_UserMgr.CompanyState);
                strBuilder.AppendLine(" ");

                strBuilder.AppendLine("Web Site: " + _UserMgr.CompanyWebSite);
                strBuilder.AppendLine(" ");
                strBuilder.AppendLine("Email: " + _UserMgr.UserEmail);
                strBuilder.AppendLine("Phone: " + _UserMgr.UserPhone);
                strBuilder.AppendLine(" ");

                strBuilder.AppendLine(_LicMgr.GetLicense());

                strBuilder.AppendLine(" ");

                strBuilder.Append("DocAnalyzerVersion: " + Application.ProductVersion + Environment.NewLine);
                strBuilder.Append("MachineName: " + Environment.MachineName + Environment.NewLine);
                strBuilder.Append("ApplicationPath: " + Application.StartupPath + Environment.NewLine);
                strBuilder.Append("ApplicationDataPath: " + AppFolders.AppDataPath + Environment.NewLine);

                // Reads the Version value under the local machine's Internet Explorer registry
                // key.
                strBuilder.Append("IE Version: " + Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer").GetValue("Version").ToString() + Environment.NewLine);

                if (_SendOpenEmail)
                    SendMail(strBuilder.ToString());
            }
        }
        /// <summary>
        /// Sends the user information by email.
        /// </summary>
        private void SendMail(string userInfor)
        {

            EmailCallaro email = new EmailCallaro();

            email.Body = userInfor;
            email.Subject = "Callaro Doc Analyzer -- Opened Application";
            email.SendEmail(true);

        }
        /// <summary>
        /// Sends an email through an SMTP account.
        /// </summary>
        private bool sendEmailViaYahoo(string subject, string body)
        {
            string smtpAddress = "smtp.mail.yahoo.com";
            int portNumber = 587;
            bool enableSSL = true;
            string emailFromAddress = "app.sender@mail.example"; //Sender Email Address
            string password = "<SMTP_PASSWORD>";
            string emailToAddress = "support@vendor.example"; //Receiver Email Address

            try
            {
                // The using blocks dispose the message and the SMTP client whether the send
                // succeeds or throws.
                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(emailFromAddress);
                    mail.To.Add(emailToAddress);
                    mail.Subject = subject;
                    mail.Body = body;
                    mail.IsBodyHtml = true;

                    using (SmtpClient smtp = new SmtpClient(smtpAddress, portNumber))
                    {
                        smtp.Credentials = new NetworkCredential(emailFromAddress, password);
                        smtp.EnableSsl = enableSSL;
                        smtp.Send(mail);
                    }
                }

                return true; // "Mail Sent";
            }
            catch (Exception)
            {
                return false; // "Mail not Sent";
            }


        }
        private void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
          
        }

        /// <summary>
        /// Wired to timer1's Tick in InitializeComponent; the body is empty, so each tick does
        /// nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
          
        }

        private void frmSysCheck_Load(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Runs the checks in Shown, not Load, so the dialog and its progress circle are visible
        /// while the work runs.
        /// </summary>
        private void frmSysCheck_Shown(object sender, EventArgs e)
        {
            ChkKeywords();
            Application.DoEvents();

            // Must precede GetUserInformation so a matching key file has cleared _SendOpenEmail
            // before the report is sent.
            ChkAppKeys();
            Application.DoEvents();

            Application.DoEvents();
            GetUserInformation();

            Application.DoEvents();
            // The release check runs only when an internet connection is found; any exception from
            // it ends in the same warning Chk4LastestRelease shows when it cannot start.
            if (Global.IsInternetAvailable())
            {
                try
                {
                    Chk4LastestRelease();
                }
                catch
                {
                    const string msg = "Please check your internet connection or have your System Administrator check your company’s firewall to ensure Callaro’s website (http://www.vendor.example/) is White Listed.";
                    const string caption = "Unable to Check for the Newest Version of the Document Analyzer";
                    MessageBox.Show(this, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            Application.DoEvents();
            // Closing is the last step, so a caller waiting on ShowDialog continues only after
            // every check has finished.
            this.Close();

        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing it releases the timer; the progress indicator
            // is released with the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            progressIndicator = new ProgressControls.ProgressIndicator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressIndicator
            // 
            progressIndicator.AutoStart = true;
            progressIndicator.CircleColor = System.Drawing.Color.White;
            progressIndicator.CircleSize = 0.8F;
            progressIndicator.Location = new System.Drawing.Point(59, 63);
            progressIndicator.Name = "progressIndicator";
            progressIndicator.Percentage = 0F;
            progressIndicator.Size = new System.Drawing.Size(106, 106);
            progressIndicator.TabIndex = 11;
            progressIndicator.Text = "Progress Notification";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmSysCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 192);
            this.ControlBox = false;
            this.Controls.Add(progressIndicator);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysCheck";
            this.Text = "Checking System";
            this.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.Activated += new System.EventHandler(this.frmSysCheck_Activated);
            this.Load += new System.EventHandler(this.frmSysCheck_Load);
            this.Shown += new System.EventHandler(this.frmSysCheck_Shown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
