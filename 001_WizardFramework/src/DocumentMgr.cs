namespace WizardFramework
{
    /// <summary>Document conversions. Skeleton: its behaviour comes with the Tools issue.</summary>
    public class DocumentMgr
    {
        public void ConvertRTF2PlainText(string rtfPathFile, string txtPathFile) { }
    }
}
