// Stand-in for System.Speech's SpeechSynthesizer (not on Mono): it says nothing aloud but records each
// text it was asked to say in $STANDIN_LOG (default /tmp/docanalyzer-standins.log), as stubs/bin's do.
using System.IO;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        public void SpeakAsync(string textToSpeak)
        {
            string log = Environment.GetEnvironmentVariable("STANDIN_LOG");
            File.AppendAllText(string.IsNullOrEmpty(log) ? "/tmp/docanalyzer-standins.log" : log, "speech " + textToSpeak.Replace("\n", " ") + "\n");
        }

        /// <summary>Nothing is left to cancel: each text is recorded at once.</summary>
        public void SpeakAsyncCancelAll() { }

        public void Dispose() { }
    }
}
