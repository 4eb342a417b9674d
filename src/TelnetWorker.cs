using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The DX cluster connection: a telnet client whose reader thread hands each line it receives
    /// to the main form on the form's own thread.
    /// </summary>
    public class TelnetWorker
    {
        public static string Host = "127.0.0.1";
        public static int Port = 7300;
        public static string LoginCall = "";
        public static bool Enabled;
        // 0 = the cluster over telnet, 1 = spots relayed by the TCP network server.
        public static int DataSource;
        public static bool KeepAlive = true;
        public static bool PlayAudio;
        public static bool SpotOnEntry;
        public static bool JumpToNextSpotOnEntry;
        // Clusters drop users who send nothing for a while; a blank line after this many quiet
        // minutes keeps the connection open.
        private const int KeepAliveMinutes = 5;
        private TcpClient client;
        private int quietMinutes;

        public void ShowDXSpottingForm()
        {
            using (frmDXSpotting f = new frmDXSpotting())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    MainWorker.SaveSettings();
                    OpenTelnet();
                }
            }
        }

        // Closes any connection, shows or hides the spot list, and connects when spots come over
        // telnet.
        public void OpenTelnet()
        {
            Form1 form = Application.OpenForms.OfType<Form1>().LastOrDefault();
            // Cleared before it is closed, so its reader thread sees it is no longer the current one.
            Interlocked.Exchange(ref client, null)?.Close();
            form.ShowSpotControls(TelnetEnabled());
            if (TelnetEnabled() && DataSource == 0)
            {
                TcpClient c = new TcpClient();
                client = c;
                new Thread(() => Read(c, form)) { IsBackground = true }.Start();
            }
        }

        private void Read(TcpClient c, Form1 form)
        {
            StringBuilder line = new StringBuilder();
            try
            {
                c.Connect(Host, Port);
                byte[] buffer = new byte[4096];
                int n;
                while ((n = c.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                {
                    foreach (char ch in Encoding.ASCII.GetString(buffer, 0, n))
                    {
                        if (ch == '\n')
                        {
                            string text = line.ToString().Trim();
                            form.BeginInvoke((Action)(() => form.TCPDataHasArrived(text)));
                            line.Clear();
                        }
                        else
                        {
                            line.Append(ch);
                        }
                    }
                    // The login prompt has no line break after it, so the unfinished line is checked.
                    string prompt = line.ToString().Trim().ToLower();
                    if (prompt.EndsWith("login:") || prompt.EndsWith("call:"))
                    {
                        Write(c, LoginCall);
                        line.Clear();
                    }
                }
            }
            catch
            {
            }
            try
            {
                // A connection closed by OpenTelnet is replaced, so only the current one is reported.
                if (client == c)
                {
                    form.BeginInvoke((Action)(() => form.lblDialogue.Text = "The DX cluster at " + Host + ":" + Port + " is not connected.  Please check Settings > DX Spotting > Configure."));
                }
            }
            catch
            {
            }
        }

        private bool Write(TcpClient c, string text)
        {
            try
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
                c.GetStream().Write(bytes, 0, bytes.Length);
                quietMinutes = 0;
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Sends a line to the cluster; false when no connection is open.
        public bool Send(string text)
        {
            return Write(client, text);
        }

        public bool TelnetEnabled()
        {
            return Enabled;
        }

        public int TelnetDXDataSource()
        {
            return DataSource;
        }

        public bool TelnetKeepAliveEnabled()
        {
            return KeepAlive;
        }

        public void IncrementKeepAliveCounter()
        {
            quietMinutes++;
            if (quietMinutes >= KeepAliveMinutes)
            {
                Send("");
            }
        }

        public bool PlayDXAudio()
        {
            return PlayAudio;
        }

        // "DX de SPOTTER:  14025.0  CALL  comment  1234Z": the frequency is in kHz and is kept in
        // MHz; the time is the last word like 1234Z (a locator may follow it), else now in UTC.
        // Null when the frequency or the call is missing.
        public static VariablesDXSpotRecord ParseSpotLine(string line)
        {
            int colon = line.IndexOf(':');
            if (!line.StartsWith("DX de ") || colon < 0)
            {
                return null;
            }
            List<string> words = line.Substring(colon + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            double kHz;
            if (words.Count < 2 || !double.TryParse(words[0], NumberStyles.Float, CultureInfo.InvariantCulture, out kHz) || kHz <= 0)
            {
                return null;
            }
            int t = words.FindLastIndex(w => Regex.IsMatch(w, @"^\d{4}Z$"));
            VariablesDXSpotRecord dx = new VariablesDXSpotRecord();
            dx.dxSpotter = line.Substring(6, colon - 6).Trim();
            dx.dxFrequency = Math.Round(kHz / 1000, 5).ToString();
            dx.dxCall = words[1].ToUpper();
            dx.dxComments = string.Join(" ", words.Skip(2).Take((t < 2 ? words.Count : t) - 2));
            dx.dxTime = t < 2 ? GetAndSetSystemTime.GetCurrentSystemDateAndTimeFormatted().ToString("HHmm") + "Z" : words[t];
            return dx;
        }
    }
}
