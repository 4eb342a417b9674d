/*
 * Loads a watch list of calls and descriptions from WatchList.txt into the shared list in
 * WatchListRecords, and answers lookups against it. The search methods read only that list, so
 * they find nothing until OpenWatchListFile has run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }


    static public class WatchList
    {
        public static void OpenWatchListFile()
        {
            // The $ anchor changes only a trailing RAC: C:\Data\RAC becomes C:\Data\ACLog, while
            // any other path is checked unchanged.
            string WatchListFileName = MainWorker.userPathSettings;

            // The user settings path is turned into the companion program's folder by swapping
            // its last folder, "RAC", for "ACLog".
            WatchListFileName = System.Text.RegularExpressions.Regex.Replace(WatchListFileName, "RAC$", "ACLog");

            // Is there an ACLog folder
            if (ApplicationPath.DirectoryExists(WatchListFileName) == true)
            {

                WatchListFileName = WatchListFileName + @"\WatchList.txt";

                try
                {
                    // The list is cleared before the file check, so a missing WatchList.txt leaves
                    // it empty. A missing folder skips this step, and earlier entries stay.
                    WatchListRecords.WatchlistRecords.Clear();

                    if (ApplicationPath.FileExists(WatchListFileName) == true)
                    {
                        List<string> Spots = FileFunctions.ReadAsciiFile(WatchListFileName, true);

                        foreach (string Entry in Spots)
                        {
                            VariablesWatchListRecords newEntry = new VariablesWatchListRecords();

                            List<String> Temp = StringFunctions.ParseCommaDelimitedData(Entry);

                            // A line holding only a call has no description.
                            newEntry.Call = Temp[0];
                            newEntry.Description = Temp.Count > 1 ? Temp[1] : "";

                            WatchListRecords.WatchlistRecords.Add(newEntry);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception, such as a line that parses to no fields, ends the load. The
                    // entries read so far are kept, and the message is shown without rethrowing.
                    MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

            return;
        }


        public static string SearchWatchList(string Callsign)
        {

            // Find returns the first record whose call equals Callsign under case-sensitive
            // ordinal comparison. For duplicate calls, the earliest line wins, and no match gives
            // an empty string.
            VariablesWatchListRecords res = WatchListRecords.WatchlistRecords.Find(
              delegate (VariablesWatchListRecords bk)
              {
                return bk.Call == Callsign;
              }
            );

            if (res != null)
                return res.Description;
            else
                return "";
        }

        /// <summary>
        /// A match with an empty description still returns true here.
        /// </summary>
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords res = WatchListRecords.WatchlistRecords.Find(
                  delegate (VariablesWatchListRecords bk)
                  {
                      return bk.Call == Callsign;
                  }
                );

                if (res != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

    }


    public class WatchListRecords
    {
        /// <summary>
        /// Filled only by OpenWatchListFile.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
