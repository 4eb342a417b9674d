namespace ZalleDor
{
    public static class WebContestStatusUploader
    {
        public static string ValueScore1 = "0";
        public static string ValueScore2 = "0";
        public static string ValueScore3 = "0";
        public static string ValueScore4 = "0";
        public static string Q20 = "0";
        public static string Q60 = "0";

        public static void MinuteTick()
        {
        }
    }
}
