using System.Collections.Generic;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Voice navigation: the name of each entry field is spoken as it is entered, and the dialogue
    /// after a contact is logged.
    /// </summary>
    public static class VoiceNavigation
    {
        public static bool SpeakFieldNames;
        public static bool SpeakDialogue;
        private static SpeechSynthesizer voice;

        // Spoken names of the fields whose own names do not read well; others lose "txtEntry".
        private static readonly Dictionary<string, string> FieldNames = new Dictionary<string, string>
        {
            { "txtEntryRSTS", "R S T sent" }, { "txtEntryRSTR", "R S T received" },
            { "txtEntrySpcNum", "Province or serial number" }, { "txtEntryTimeOn", "Time" }
        };

        public static void FieldEntered(TextBox field)
        {
            if (SpeakFieldNames)
            {
                string name;
                Speak(FieldNames.TryGetValue(field.Name, out name) ? name : field.Name.Replace("txtEntry", ""));
            }
        }

        public static void SpeakDialogueText(Label dialogue)
        {
            if (SpeakDialogue)
            {
                Speak(dialogue.Text);
            }
        }

        private static void Speak(string text)
        {
            if (voice == null)
            {
                voice = new SpeechSynthesizer();
            }
            // A new prompt cuts the last one off, so the voice keeps up with fast tabbing.
            voice.SpeakAsyncCancelAll();
            voice.SpeakAsync(text);
        }
    }
}
