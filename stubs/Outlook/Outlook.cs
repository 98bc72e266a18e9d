// Stand-in for Outlook's automation library (Microsoft.Office.Interop.Outlook): a mail item that, when it is
// displayed for the user to send, records its recipient, subject, attachments and body in $STANDIN_LOG.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlAttachmentType { olByValue = 1 }

    public class Application
    {
        public object CreateItem(OlItemType itemType) { return new MailItem(); }
    }

    public class Attachments
    {
        internal readonly List<string> Files = new List<string>();

        public void Add(object source, object type, object position, object displayName) { Files.Add(source.ToString()); }
    }

    public class MailItem
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public Attachments Attachments { get; } = new Attachments();

        public void Display(object modal)
        {
            StandInText.Record("Outlook mail To: " + To + " | Subject: " + Subject + " | Attachments: " + string.Join(", ", Attachments.Files) +
                " | Body: " + (Body ?? string.Empty).Replace(Environment.NewLine, " "));
        }
    }
}
