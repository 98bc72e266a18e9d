// Stand-in for System.Speech's SpeechSynthesizer (not on Mono): it says nothing aloud but records each
// text it was asked to say in $STANDIN_LOG (default /tmp/docanalyzer-standins.log), as stubs/hosts' do.
namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        public void SpeakAsync(string textToSpeak)
        {
            StandInText.Record("speech " + textToSpeak.Replace("\n", " "));
        }

        /// <summary>Nothing is left to cancel: each text is recorded at once.</summary>
        public void SpeakAsyncCancelAll() { }

        public void Dispose() { }
    }
}
