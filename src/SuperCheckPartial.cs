using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Super check partial: the calls of a plain list (one a line) that hold the part of a call
    /// typed so far.
    /// </summary>
    public static class SuperCheckPartial
    {
        public static bool SCPEnabled;
        public static bool currentlyShowingForm;
        public static bool showResultsOnSeperateForm;
        public static string FileName = "";
        private static List<string> calls = new List<string>();

        public static void LoadSettings()
        {
            // Nothing is left to do: these settings are read with all the others from
            // Settings.xml when the main window loads.
        }

        public static void OpenSCPFile()
        {
            calls.Clear();
            if (!ApplicationPath.FileExists(FileName))
            {
                MessageBox.Show("The super check partial file " + FileName + " could not be found." + "\r\n\r\n" + "Please click Settings > Super Check Partial and select your file.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            calls = FileFunctions.ReadAsciiFile(FileName, true).Select(c => c.Trim().ToUpper()).ToList();
        }

        // The listed calls that hold the typed part, in the order of the file.
        public static string Matches(string partial)
        {
            partial = partial.Trim().ToUpper();
            return partial.Length == 0 ? "" : string.Join("  ", calls.Where(c => c.Contains(partial)));
        }
    }
}
