namespace ZalleDor
{
    /// <summary>
    /// Check marks of the Settings menu that have no other place in the settings.
    /// </summary>
    public static class SettingsMenu
    {
        public static bool PostContestMode;
        public static bool QSOsHrThisPCOnly;
    }
}
