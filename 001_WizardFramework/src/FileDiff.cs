namespace Callaro.NLineDiff
{
    /// <summary>Line diff of two texts as an HTML report. Skeleton: its behaviour comes with the Tools issue.</summary>
    public class FileDiff
    {
        public void CompareTxtFiles(string[] lines1, string[] lines2, string outFile) { }
    }
}
