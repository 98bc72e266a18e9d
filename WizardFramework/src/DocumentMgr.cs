namespace WizardFramework
{
    using System.IO;
    using System.Windows.Forms;

    /// <summary>Document conversions.</summary>
    public class DocumentMgr
    {
        /// <summary>Writes the RTF file's plain text (as a RichTextBox reads it) to the text file.</summary>
        public void ConvertRTF2PlainText(string rtfPathFile, string txtPathFile)
        {
            using (RichTextBox rtb = new RichTextBox())
            {
                rtb.LoadFile(rtfPathFile, RichTextBoxStreamType.RichText);
                File.WriteAllText(txtPathFile, rtb.Text);
            }
        }
    }
}
