namespace WizardFramework
{
    /// <summary>Finds common phrases. Skeleton: its behaviour comes with the Tools issue.</summary>
    public class CommonPhrases
    {
        public string ErrorMessage { get; private set; } = string.Empty;
        public int FindCommonPhrases(string text, string folder) { return 0; }
    }
}
