/*
 * Lays out a fixed-size black popup whose Send button reads the first user card found through
 * UserCardMgr, builds a signed body and hands it to EmailCallaro. The popup closes itself only
 * when its Parent is a ToolStripDropDown.
 */
namespace WizardFramework
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The message popup: mails what the user writes, signed with the user card, to Callaro through EmailCallaro.</summary>
    public class ucShout : UserControl
    {
        private Label lblHeader;
        private Panel panLine;
        private TextBox txtbShout;
        private Button butSend;

        public ucShout()
        {
            InitializeComponent();
        }

        /// <summary>A sent message is cleared and its popup closed; a failure is shown by EmailCallaro and the text kept.</summary>
        private void butSend_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text returns at once, so no card is read and no mail is
            // built.
            if (txtbShout.Text.Trim().Length == 0)
                return;
            UserCardMgr ucMgr = new UserCardMgr();
            string[] files = ucMgr.GetUserInforFiles4App();
            // The card signs the mail only when at least one card file exists and the first one
            // reads; otherwise the sender is "(no user card)". A read card gives "First Last,
            // Company <mail>".
            string from = files.Length != 0 && ucMgr.ReadUserFile(files[0], false) ? ucMgr.UserFirstName + " " + ucMgr.UserLastName + ", " + ucMgr.CompanyName + " <" + ucMgr.UserEmail + ">" : "(no user card)";
            EmailCallaro email = new EmailCallaro();
            email.Subject = "Callaro Doc Analyzer -- Message";
            email.Body = "From: " + from + Environment.NewLine + Environment.NewLine + txtbShout.Text;
            if (email.SendEmail(false))
            {
                txtbShout.Clear();
                (Parent as ToolStripDropDown)?.Close();
            }
        }

        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.panLine = new Panel();
            this.txtbShout = new TextBox();
            this.butSend = new Button();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = Color.White;
            this.lblHeader.Location = new Point(10, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Send Callaro a Message";
            // 
            // panLine
            // 
            this.panLine.BackColor = Color.DodgerBlue;
            this.panLine.Location = new Point(0, 38);
            this.panLine.Name = "panLine";
            this.panLine.Size = new Size(420, 3);
            // 
            // txtbShout
            // 
            this.txtbShout.BackColor = Color.FromArgb(64, 64, 64);
            this.txtbShout.BorderStyle = BorderStyle.FixedSingle;
            this.txtbShout.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtbShout.ForeColor = Color.White;
            this.txtbShout.Location = new Point(14, 52);
            this.txtbShout.Multiline = true;
            this.txtbShout.Name = "txtbShout";
            this.txtbShout.ScrollBars = ScrollBars.Vertical;
            this.txtbShout.Size = new Size(392, 120);
            this.txtbShout.TabIndex = 0;
            // 
            // butSend
            // 
            this.butSend.BackColor = SystemColors.Control;
            this.butSend.Location = new Point(306, 182);
            this.butSend.Name = "butSend";
            this.butSend.Size = new Size(100, 28);
            this.butSend.TabIndex = 1;
            this.butSend.Text = "Send";
            this.butSend.UseVisualStyleBackColor = true;
            this.butSend.Click += new EventHandler(this.butSend_Click);
            // 
            // ucShout
            // 
            this.BackColor = Color.Black;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.butSend);
            this.Controls.Add(this.txtbShout);
            this.Controls.Add(this.panLine);
            this.Controls.Add(this.lblHeader);
            this.Name = "ucShout";
            this.Size = new Size(420, 222);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
