using System.Media;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// CW sending: the keying option, the F-key messages with their macros, repeat and keyboard
    /// sending. The text goes out through the WinKeyer (Winkey).
    /// </summary>
    public static class CW
    {
        // 0 off, 3 WinKeyer.
        public static int KeyingOption;
        public static bool RepeatOn;
        public static double RepeatDelay = 2;
        public static bool ShowMiniOnStartup;
        public static bool keyboardSending;
        // The WinKeyer's serial port.
        public static string Port = "COM1";
        // The F1-F11 messages, one a line (F12 toggles keyboard sending). {CALL} is the call in
        // the entry field, {MYCALL} the user's call, {SERIAL} the serial number this contact gets.
        public static string Messages = "CQ TEST {MYCALL} TEST\n{CALL} 599 {SERIAL}\nTU {MYCALL} TEST\n{MYCALL}\n{CALL}\nAGN?\n?\n\n\n\n";
        // The message the repeat timer sends again.
        public static int RepeatMessage = 1;

        // Line n (from 1) of a list kept one item a line; empty past its end.
        public static string Line(string lines, int n)
        {
            string[] items = lines.Split('\n');
            return n <= items.Length ? items[n - 1] : "";
        }

        public static string FillMacros(string text, string call)
        {
            return text.Replace("{CALL}", call).Replace("{MYCALL}", Variables.userCall).Replace("{SERIAL}", MainWorker.DetermineSerialNumberSent(true)).ToUpper().Trim();
        }

        // Sends message n; the text sent shows in the small dialogue until the keyer is idle.
        public static bool SendMessage(int n, string call, Label small)
        {
            string text = FillMacros(Line(Messages, n), call);
            if (KeyingOption != 3 || text.Length == 0)
            {
                return false;
            }
            bool sent = Winkey.Send(text);
            if (!sent)
            {
                SystemSounds.Beep.Play();
            }
            small.Text = sent ? text : "The WinKeyer could not be opened on " + Port + ".";
            small.Visible = true;
            return sent;
        }
    }
}
