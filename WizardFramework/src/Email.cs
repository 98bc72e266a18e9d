namespace Callaro.Outlook
{
    using System;
    using Microsoft.Office.Interop.Outlook;

    /// <summary>Opens a new mail in Outlook, with the files attached, for the user to complete and send.</summary>
    public class Email
    {
        public void OpenEmailWithAttachments(string to, string subject, string body, string[] files)
        {
            Application outlook = new Application();
            MailItem mail = (MailItem)outlook.CreateItem(OlItemType.olMailItem);
            mail.To = to;
            mail.Subject = subject;
            mail.Body = body;
            foreach (string file in files)
                mail.Attachments.Add(file, OlAttachmentType.olByValue, Type.Missing, Type.Missing);
            mail.Display(false);
        }
    }
}
