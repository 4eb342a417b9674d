using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The companion logging program's API over TCP: one command a line, one reply line back.
    /// "CHECK FIELD value" is answered YES or NO, "ADD contact" (tab separated fields) OK.
    /// </summary>
    public static class N3FJPAPIClient
    {
        public static bool APIEnabled = false;
        public static string APIHost = "127.0.0.1";
        public static int APIPort = 1100;

        // Sends the commands on one connection and returns the replies in order.
        public static string[] SendCommands(params string[] commands)
        {
            string[] replies = new string[commands.Length];
            using (TcpClient client = new TcpClient(APIHost, APIPort))
            {
                // A program that takes the connection but never answers must not hang the log.
                client.ReceiveTimeout = 5000;
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                StreamWriter writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
                for (int i = 0; i < commands.Length; i++)
                {
                    writer.WriteLine(commands[i]);
                    replies[i] = reader.ReadLine();
                }
            }
            return replies;
        }

        // Field order of ADD: call, band, mode, frequency, RST sent, RST received, section or
        // number, country, date, time on.
        public static string ContactLine(VariablesQSORecord q)
        {
            return "ADD " + string.Join("\t", q.fldCall, q.fldBand, q.fldMode, q.fldFrequency, q.fldRstS, q.fldRstR, q.fldSPCNum, q.fldCountryWorked, q.fldDateStr, q.fldTimeOnStr);
        }

        public static void CheckMasterFileForEntity(string value, Label dialogue, string field)
        {
            if (!APIEnabled || value.Length == 0)
            {
                return;
            }
            string note;
            try
            {
                if (SendCommands("CHECK " + field + " " + value)[0] != "NO")
                {
                    return;
                }
                note = value + " is not yet in your master log!";
            }
            catch (Exception ex) when (ex is IOException || ex is SocketException)
            {
                note = "The API program at " + APIHost + ":" + APIPort + " did not answer.";
            }
            // Appended, so what the history lookup said stays in view.
            dialogue.Text += (dialogue.Text.Length > 0 ? "\r\n" : "") + note;
        }

        // Sends every contact of this log; returns how many the API program took.
        public static int TransferLog()
        {
            return SendCommands(QSOList.QSOlist.Select(ContactLine).ToArray()).Count(r => r == "OK");
        }
    }
}
