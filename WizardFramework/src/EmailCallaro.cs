namespace WizardFramework
{
    using System;
    using System.Configuration;
    using System.Net.Mail;
    using System.Windows.Forms;

    /// <summary>
    /// Mails a note to Callaro through the SMTP server that the settings name (SmtpServer, SmtpPort,
    /// SmtpFrom, SmtpTo in the program's .config file).
    /// </summary>
    public class EmailCallaro
    {
        public string Subject { get; set; } = string.Empty;
        public string Body { get; set; } = string.Empty;

        /// <summary>Sends the mail; silent keeps a failure from being shown. False when it was not sent.</summary>
        public bool SendEmail(bool silent)
        {
            try
            {
                var settings = ConfigurationManager.AppSettings;
                using (MailMessage mail = new MailMessage(settings["SmtpFrom"], settings["SmtpTo"], Subject, Body))
                using (SmtpClient smtp = new SmtpClient(settings["SmtpServer"], Convert.ToInt32(settings["SmtpPort"])))
                    smtp.Send(mail);
                return true;
            }
            catch (Exception ex)
            {
                if (!silent)
                    MessageBox.Show("Unable to send the message: " + ex.Message, "Message Not Sent", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
