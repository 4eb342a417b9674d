using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    /// Posts the score to a score server's URL every 5 minutes while enabled. Form1 keeps the
    /// values current and its minute timer calls MinuteTick.
    /// </summary>
    public static class WebContestStatusUploader
    {
        public static string ValueScore1 = "0";
        public static string ValueScore2 = "0";
        public static string ValueScore3 = "0";
        public static string ValueScore4 = "0";
        public static string Q20 = "0";
        public static string Q60 = "0";
        public static bool UploadEnabled = false;
        public static string UploadURL = "http://127.0.0.1:8001/";
        public static int MinutesElapsed;
        // What the last upload brought back, shown on the settings form.
        public static string LastStatus = "";

        public static void MinuteTick()
        {
            MinutesElapsed++;
            if (!UploadEnabled || MinutesElapsed < 5)
            {
                return;
            }
            MinutesElapsed = 0;
            NameValueCollection fields = new NameValueCollection
            {
                { "call", Variables.userCall },
                { "qsos", ValueScore1 },
                { "points", ValueScore2 },
                { "multipliers", ValueScore3 },
                { "score", ValueScore4 },
                { "rate20", Q20 },
                { "rate60", Q60 },
            };
            string time = DateTime.UtcNow.ToString("HH:mm") + "z";
            try
            {
                LastStatus = "Last upload " + time + ": " + Encoding.UTF8.GetString(new WebClient().UploadValues(UploadURL, fields)).Trim();
            }
            catch (WebException ex)
            {
                LastStatus = "Last upload " + time + " failed: " + ex.Message;
            }
        }
    }
}
