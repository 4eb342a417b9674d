namespace ZalleDor
{
    public static class SuperCheckPartial
    {
        public static bool SCPEnabled;
        public static bool currentlyShowingForm;
        public static bool showResultsOnSeperateForm;

        public static void LoadSettings()
        {
        }

        public static void OpenSCPFile()
        {
        }
    }
}
