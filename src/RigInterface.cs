using System.Globalization;

namespace ZalleDor
{
    public static class RigInterface
    {
        public static bool PollingRig;
        // The rig's frequency in MHz, as the last poll read it.
        public static string strFrequency = "";

        public static void ChangeFrequency(double MHz, bool updateBand)
        {
        }

        // The start of each band's phone segment in MHz; below it the mode is CW.
        private static readonly double[,] PhoneSegments =
        {
            { 1.8, 1.843 }, { 3.5, 3.6 }, { 5.3, 5.3 }, { 7.0, 7.125 }, { 14.0, 14.15 }, { 18.068, 18.11 },
            { 21.0, 21.2 }, { 24.89, 24.93 }, { 28.0, 28.3 }, { 50.0, 50.1 }, { 144.0, 144.1 },
        };

        public static string DetermineMode(double MHz, string mode)
        {
            for (int i = PhoneSegments.GetLength(0) - 1; i >= 0; i--)
            {
                if (MHz >= PhoneSegments[i, 0])
                {
                    return MHz < PhoneSegments[i, 1] ? "CW" : mode;
                }
            }
            return mode;
        }

        // The mode group a mode is scored in: CW, PH or DIG; nothing when no mode is chosen.
        public static string PH_CWorDig(string mode)
        {
            switch (mode.ToUpper(CultureInfo.InvariantCulture))
            {
                case "":
                    return "";
                case "CW":
                    return "CW";
                case "SSB":
                case "USB":
                case "LSB":
                case "AM":
                case "FM":
                case "PH":
                    return "PH";
                default:
                    return "DIG";
            }
        }
    }
}
