namespace Callaro.CovertDoctoRTF
{
    /// <summary>Converts Word documents through Word. Skeleton: its behaviour comes with the Documents issue.</summary>
    public class csCovertDoctoRTF
    {
        public enum wdFormats { wdFormatRTF }
        public bool IsMSWordInstalled() { return false; }
        public bool CovertDoc(wdFormats format, string fromPathFile, string toPathFile) { return false; }
    }
}
