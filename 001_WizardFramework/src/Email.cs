namespace Callaro.Outlook
{
    /// <summary>Opens a mail in Outlook. Skeleton: its behaviour comes with the Tools issue.</summary>
    public class Email
    {
        public void OpenEmailWithAttachments(string to, string subject, string body, string[] files) { }
    }
}
