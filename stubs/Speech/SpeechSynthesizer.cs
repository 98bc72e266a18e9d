// Stand-in for System.Speech (not on Mono). Skeleton: it is written with the footer issue.
namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        public void SpeakAsync(string textToSpeak) { }
        public void SpeakAsyncCancelAll() { }
        public void Dispose() { }
    }
}
