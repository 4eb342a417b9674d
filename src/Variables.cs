using System.Drawing;

namespace ZalleDor
{
    /// <summary>
    /// Settings and state shared by the forms; MainWorker.SaveSettings keeps the ones it lists.
    /// </summary>
    public static class Variables
    {
        public static string currentBand = "";
        public static string currentMode = "";
        public static string userCall = "";
        public static string userSection = "";
        public static string userClass = "";
        public static string userCountry = "Canada";
        // "4.1" only after a registration that this build cannot grant; never loaded from the
        // settings file.
        public static string userPasswordStatus = "";
        public static bool userShowSettingsFormOnStartup = true;
        public static string RSTDefaultCW = "599";
        public static string RSTDefaultPH = "59";
        public static string RSTDefaultDIG = "599";
        public static bool RecordRST = true;
        public static bool LeapOverRSTFields = false;
        public static bool ListPreviousMatchesOnCallTab = false;
        public static bool FillFieldsWhenTabbingFromCall = false;
        public static bool BearingAsCompassPoint = false;
        public static Color MultiplierColorWorked = Color.Silver;
        public static Color MultiplierColorRemaining = Color.DarkRed;
        public static Color MultiplierColorNeededSpot = Color.Blue;
        public static bool ShowBandMapOnStart = false;
        public static bool ShowFrequencyChangeFormOnStart = false;
        public static bool ShowSeparateDXFormOnStart = false;
        public static bool DisplayDXSpotsSumGraphOnStartUp = false;
    }
}
