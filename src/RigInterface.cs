using System;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ZalleDor
{
    public static class RigInterface
    {
        public static bool PollingRig;
        // The rig's frequency in MHz, as the last poll read it.
        public static string strFrequency = "";
        // Where Hamlib's rigctld listens; the interface is used only when enabled.
        public static bool RigEnabled;
        public static string RigHost = "127.0.0.1";
        public static int RigPort = 4532;

        private static readonly object sync = new object();
        private static TcpClient client;
        private static StreamReader reader;
        // A poll thread runs only while it is the current one, so stopping is clearing this.
        private static Thread pollThread;
        private static Form1 mainForm;
        // The band last seen on the rig; the program's band follows only when it changes, so a
        // band picked from the menu is not overwritten by every poll.
        private static string lastBand = "";

        // Tunes the rig; with updateBand the program's band follows the new frequency.
        public static void ChangeFrequency(double MHz, bool updateBand)
        {
            lock (sync)
            {
                if (Command("F " + Math.Round(MHz * 1000000d).ToString(CultureInfo.InvariantCulture)) == "RPRT 0")
                {
                    ShowFrequency(MHz, updateBand);
                }
            }
        }

        // Polls the rig while the interface is enabled; called at start and after its form's OK.
        public static void StartOrStopPolling(Form1 form)
        {
            lock (sync)
            {
                pollThread = null;
                PollingRig = false;
                CloseConnection();
                mainForm = form;
                lastBand = "";
                if (RigEnabled)
                {
                    pollThread = new Thread(Poll);
                    pollThread.IsBackground = true;
                    pollThread.Start();
                }
            }
        }

        private static void Poll()
        {
            while (pollThread == Thread.CurrentThread)
            {
                lock (sync)
                {
                    double hz = 0;
                    PollingRig = double.TryParse(Command("f"), NumberStyles.Float, CultureInfo.InvariantCulture, out hz) && pollThread == Thread.CurrentThread;
                    if (PollingRig)
                    {
                        ShowFrequency(hz / 1000000d, true);
                    }
                    else
                    {
                        CloseConnection();
                    }
                }
                Thread.Sleep(1000);
            }
        }

        private static void ShowFrequency(double MHz, bool followBand)
        {
            strFrequency = MHz.ToString("0.00000");
            string band = BandSectionStateLookup.BandFromFrequency(strFrequency);
            if (band.Length > 0 && band != lastBand)
            {
                lastBand = band;
                Form1 form = mainForm;
                if (followBand && form.IsHandleCreated)
                {
                    // The band is set as the menu sets it, on the main window's thread.
                    form.BeginInvoke(new Action(() => form.SelectBand(band)));
                }
            }
        }

        // Sends one rigctld command and returns its one-line answer, or null when the rig can't
        // be reached; a broken connection is dropped and made again on the next command.
        private static string Command(string text)
        {
            try
            {
                if (client == null)
                {
                    client = new TcpClient(RigHost, RigPort);
                    client.ReceiveTimeout = 2000;
                    reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                }
                byte[] bytes = Encoding.ASCII.GetBytes(text + "\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                return reader.ReadLine();
            }
            catch
            {
                CloseConnection();
                return null;
            }
        }

        private static void CloseConnection()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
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
