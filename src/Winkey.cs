using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace ZalleDor
{
    /// <summary>
    /// The WinKeyer on its serial port (1200 baud, 8N2): host open, the text to send, and the
    /// bytes it sends back (the version on host open, then status bytes).
    /// </summary>
    public static class Winkey
    {
        // The keyer's status bits: 0 idle, 4 busy sending.
        public static int WKStatus;
        // The version byte the keyer answered host open with; 0 until it answers.
        public static int Version;
        private static Stream reader;
        private static Stream writer;

        public static bool Open(string name)
        {
            Close();
            try
            {
                SerialPort port = new SerialPort(name, 1200, Parity.None, 8, StopBits.Two);
                port.ReadTimeout = 500;
                port.Open();
                reader = writer = port.BaseStream;
            }
            catch (IOException) when (File.Exists(name))
            {
                // Mono's SerialPort refuses a pseudo-terminal (it cannot set modem lines on one),
                // as virtual serial-port programs give; the terminal is then read and written as a file.
                reader = new FileStream(name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                writer = new FileStream(name, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }
            catch (Exception)
            {
                return false;
            }
            Version = 0;
            new Thread(ReadBytes) { IsBackground = true }.Start(reader);
            // Admin command 0, host open 2; the keyer answers with its version.
            Write(new byte[] { 0x00, 0x02 });
            for (int i = 0; i < 50 && Version == 0; i++)
            {
                Thread.Sleep(20);
            }
            if (Version == 0)
            {
                Close();
            }
            return Version != 0;
        }

        public static void Close()
        {
            if (writer != null)
            {
                // Admin command 0, host close 3: the keyer goes back to standalone.
                Write(new byte[] { 0x00, 0x03 });
                reader.Close();
                writer.Close();
            }
            reader = writer = null;
            WKStatus = 0;
        }

        // Opens the port from CW Setup on first use.
        public static bool Send(string text)
        {
            if (writer == null && !Open(CW.Port))
            {
                return false;
            }
            // Busy from now, not from the keyer's first status byte, so a repeat does not start early.
            WKStatus = 4;
            Write(Encoding.ASCII.GetBytes(text));
            return true;
        }

        private static void Write(byte[] bytes)
        {
            writer.Write(bytes, 0, bytes.Length);
            writer.Flush();
        }

        private static void ReadBytes(object state)
        {
            Stream s = (Stream)state;
            // Read into this array, not the stream's buffer, which closing the stream drops.
            byte[] bytes = new byte[64];
            int n = 1;
            // A reader left waiting on a closed port still hands on what it gets, then stops.
            while (n > 0 && s == reader)
            {
                try
                {
                    n = s.Read(bytes, 0, bytes.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }
                for (int i = 0; i < n; i++)
                {
                    // Status bytes are 0xC0 with the status bits; the version is below 0x80;
                    // speed-pot bytes (0x80) are not used.
                    if ((bytes[i] & 0xC0) == 0xC0)
                    {
                        WKStatus = bytes[i] & 0x3F;
                    }
                    else if (bytes[i] > 0 && bytes[i] < 0x80 && Version == 0)
                    {
                        Version = bytes[i];
                    }
                }
            }
        }
    }
}
