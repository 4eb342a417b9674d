using System.Windows.Forms;

namespace ZalleDor
{
    public static class CW
    {
        public static int KeyingOption;
        public static bool RepeatOn;
        public static double RepeatDelay = 2;
        public static bool ShowMiniOnStartup;
        public static bool keyboardSending;

        public static void SendExchange(string call, Label small)
        {
        }
    }
}
