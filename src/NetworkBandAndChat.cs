using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ZalleDor
{
    /// <summary>
    /// The TCP link of network logging. The server listens for clients and sends to all of them;
    /// a client keeps a connection to the server and reconnects when it drops. Messages are one a
    /// line; each line received is handed to the given action on the reading thread.
    /// </summary>
    public class NetworkBandAndChat
    {
        public static string thisClientName = System.Environment.MachineName;

        private TcpListener listener;
        private TcpClient server;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        // Raised by each start and stop, so the threads of an earlier link end.
        private int generation;

        public bool ClientConnectionStatus()
        {
            // The server counts as connected while it listens.
            TcpClient s = server;
            return listener != null || (s != null && s.Connected);
        }

        public void StartServer(string address, int port, Action<string> lineArrived)
        {
            Stop();
            int gen = generation;
            TcpListener l = new TcpListener(IPAddress.Parse(address), port);
            l.Start();
            listener = l;
            StartThread(() =>
            {
                while (gen == generation)
                {
                    TcpClient c = l.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(c);
                    }
                    StartThread(() =>
                    {
                        ReadLines(c, gen, lineArrived);
                        lock (clients)
                        {
                            clients.Remove(c);
                        }
                    });
                }
            });
        }

        public void StartClient(string address, int port, Action<string> lineArrived)
        {
            Stop();
            int gen = generation;
            StartThread(() =>
            {
                while (gen == generation)
                {
                    TcpClient c = new TcpClient();
                    try
                    {
                        c.Connect(address, port);
                        lock (clients)
                        {
                            if (gen != generation)
                            {
                                c.Close();
                                break;
                            }
                            server = c;
                        }
                        ReadLines(c, gen, lineArrived);
                    }
                    catch (SocketException)
                    {
                        // No server yet: try again shortly.
                    }
                    lock (clients)
                    {
                        if (server == c)
                        {
                            server = null;
                        }
                    }
                    c.Close();
                    Thread.Sleep(2000);
                }
            });
        }

        public void Stop()
        {
            lock (clients)
            {
                generation++;
                if (listener != null)
                {
                    listener.Stop();
                }
                listener = null;
                if (server != null)
                {
                    server.Close();
                }
                server = null;
                foreach (TcpClient c in clients)
                {
                    c.Close();
                }
                clients.Clear();
            }
        }

        public void SendFromClientToServer(string text)
        {
            TcpClient s = server;
            if (s != null)
            {
                Send(s, text);
            }
        }

        public void SendFromServerToClients(string text)
        {
            lock (clients)
            {
                foreach (TcpClient c in clients)
                {
                    Send(c, text);
                }
            }
        }

        private static void Send(TcpClient c, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text + "\n");
            try
            {
                c.GetStream().Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
                // The connection dropped; closing it ends its reader, which forgets it.
                c.Close();
            }
        }

        private void ReadLines(TcpClient c, int gen, Action<string> lineArrived)
        {
            try
            {
                StreamReader reader = new StreamReader(c.GetStream(), Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null && gen == generation)
                {
                    lineArrived(line);
                }
            }
            catch (Exception)
            {
                // Closed here or by the other side.
            }
            c.Close();
        }

        // Background threads, so an open link never keeps the program from closing; a stopped
        // listener's exception just ends its thread.
        private static void StartThread(ThreadStart body)
        {
            new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }
    }
}
