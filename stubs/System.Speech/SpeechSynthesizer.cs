// Stands in for System.Speech.Synthesis.SpeechSynthesizer of the .NET Framework, which Mono lacks:
// the text is spoken by Debian's espeak-ng. Prompts are not queued: each one starts at once.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer : IDisposable
    {
        private Process speaking;

        public void SpeakAsync(string textToSpeak)
        {
            try
            {
                // The text goes in on standard input, so no quoting of arguments is needed.
                speaking = Process.Start(new ProcessStartInfo("espeak-ng", "--stdin") { UseShellExecute = false, RedirectStandardInput = true });
                speaking.StandardInput.Write(textToSpeak);
                speaking.StandardInput.Close();
            }
            catch (ComponentModel.Win32Exception)
            {
                // Like the real SpeakAsync, a failure to speak is not thrown to the caller.
                speaking = null;
            }
        }

        public void SpeakAsyncCancelAll()
        {
            try
            {
                if (speaking != null && !speaking.HasExited)
                {
                    speaking.Kill();
                }
            }
            catch (InvalidOperationException)
            {
                // It ended on its own in the meantime.
            }
        }

        public void Dispose()
        {
            SpeakAsyncCancelAll();
        }
    }
}
