/*
 * Tests networked logging with Form1 as server or client and a bare NetworkBandAndChat as the
 * other end on a loopback port. Messages are framed strings from <BOR> to <EOR>; every line the
 * peer receives is kept in got under a lock, and Got and Until pump the message queue while
 * waiting up to 5 s. Dispose stops both ends and clears the static NetworkLogging flags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalleDor;

namespace ZalleDor.Tests
{
    // Form1 is the server or a client; a bare NetworkBandAndChat is the other copy.
    public class NetworkTests : IDisposable
    {
        Form1 form;
        readonly NetworkBandAndChat peer = new NetworkBandAndChat();
        readonly List<string> got = new List<string>();
        readonly int port;
        string closed = "";

        /// <summary>
        /// Binds port 0 so the system picks a free port, then releases it for the two ends to use.
        /// </summary>
        public NetworkTests()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
        }

        public void Dispose()
        {
            NetworkLogging.TCPNetworkLogging = false;
            NetworkLogging.TCPNetworkClient = false;
            peer.Stop();
            form.NBaC.Stop();
            form.Dispose();
        }

        /// <summary>
        /// The peer starts first as server when the form is a client, and after the form as client
        /// otherwise. The CHECK round trip waits until the link carries data: a client form sends
        /// CHECK to the peer, a server form answers the peer with COUNT 0.
        /// </summary>
        void Open(bool client)
        {
            form = Harness.Open();
            NetworkLogging.TCPNetworkLogging = true;
            NetworkLogging.TCPNetworkClient = client;
            NetworkLogging.ServerPort = port;
            Action<string> add = l => { lock (got) got.Add(l); };
            if (client) peer.StartServer("127.0.0.1", port, add);
            form.StartNetwork();
            if (!client) peer.StartClient("127.0.0.1", port, add);
            NetworkBandAndChat c = client ? form.NBaC : peer;
            Until(c.ClientConnectionStatus);
            c.SendFromClientToServer("<BOR><NTWK><CHECK>");
            Got(client ? "<CHECK>" : "<COUNT>0</COUNT>");
        }

        static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        // The last line the peer received holding all the parts.
        string Got(params string[] parts)
        {
            string line = null;
            // Reads under the same lock the add callback takes.
            Until(() => { lock (got) line = got.LastOrDefault(l => parts.All(l.Contains)); return line != null; });
            return line;
        }

        void Enter(string call)
        {
            // Fills a 20 m CW contact with ON and 599 and presses Enter in the call field.
            form.SelectBand("20");
            form.SelectMode("CW");
            form.txtEntryCall.Text = call;
            form.txtEntrySpcNum.Text = "ON";
            form.txtEntryRSTS.Text = form.txtEntryRSTR.Text = "599";
            Harness.Key(form.txtEntryCall, '\r');
        }

        // Closes the next modal dialog, noting its title.
        void CloseDialog(Action<Form> act = null)
        {
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (f == null) return;
                t.Stop();
                closed = f.Text;
                if (act != null) act(f); else f.Close();
            };
            t.Start();
        }

        /// <summary>
        /// Wraps a transaction name and its XML payload in the frame the peer and form exchange.
        /// </summary>
        static string M(string transaction, string xml)
        {
            return "<BOR><NTWK><FROM>T</FROM><TRANSACTION>" + transaction + "</TRANSACTION><XMLDATA>" + xml + "</XMLDATA><EOR>";
        }

        /// <summary>
        /// A contact with only key and call set, which the tests use to have the server store and
        /// echo it.
        /// </summary>
        static string Contact(int key, string call)
        {
            return "<VariablesQSORecord><fldPrimaryKey>" + key + "</fldPrimaryKey><fldCall>" + call + "</fldCall></VariablesQSORecord>";
        }

        [Fact]
        public void NetworkFormMakesThisCopyTheServer()
        {
            form = Harness.Open();
            var bad = new frmNetwork();
            // Port 0 is refused in the status label; the real dialog is then filled as server on
            // the free port and OK pressed from the timer.
            bad.txtPort.Text = "0";
            Harness.Click(bad, "btnOK_Click");
            Assert.StartsWith("Please enter", bad.lblStatus.Text);
            CloseDialog(f => { var n = (frmNetwork)f; n.rbServer.Checked = true; n.txtPort.Text = port.ToString(); n.btnOK.PerformClick(); });
            Harness.Click(form, "mnuShowFormNetwork_Click");
            Assert.True(NetworkLogging.TCPNetworkLogging && !NetworkLogging.TCPNetworkClient && form.NBaC.ClientConnectionStatus());
            Assert.Contains("<Setting name=\"NetworkLogging.ServerPort\">" + port, File.ReadAllText(Path.Combine(MainWorker.userPathSettings, "Settings.xml")));
        }

        [Fact]
        public void ClientContactIsSavedByServerAndSentBack()
        {
            Open(false);
            // ADD from the client must come back as a LOG holding the contact, then a CHECK of
            // COUNT 1 and LAST 1, although the contact was sent with key 7.
            peer.SendFromClientToServer(M("ADD", Contact(7, "VE3AB")));
            Got("LOG</TRANSACTION>", "VE3AB");
            Got("<COUNT>1</COUNT><LAST>1</LAST>");
            Assert.Equal("VE3AB", form.listView1.Items[0].Text);
            Assert.Contains("VE3AB", File.ReadAllText(MainWorker.LogFileName));
        }

        [Fact]
        public void ServerContactReachesClients()
        {
            Open(false);
            Enter("VE7XY");
            Got("<COUNT>1</COUNT>");
            peer.SendFromClientToServer(M("SENDLOG", ""));
            Got("LOG</TRANSACTION>", "VE7XY");
        }

        [Fact]
        public void EditsAndDeletesAreFollowedByBoth()
        {
            Open(false);
            Enter("VE3AB");
            Enter("VE7XY");
            // EditingPrimaryKey 1 with Edit visible makes the next Enter replace contact 1 rather
            // than add one; after the delete below, VE3ZZ is expected to stand alone.
            MainWorker.EditingPrimaryKey = 1;
            form.btnEdit.Visible = true;
            Enter("VE3ZZ");
            Got("LOG</TRANSACTION>", "VE3ZZ", "VE7XY");
            peer.SendFromClientToServer(M("DELETE", Contact(2, "VE7XY")));
            // Waits for a later LOG without VE7XY, since earlier LOG lines that contain it stay in
            // got.
            Until(() => !Got("LOG</TRANSACTION>").Contains("VE7XY"));
            Assert.DoesNotContain("VE7XY", File.ReadAllText(MainWorker.LogFileName));
            Assert.Equal("VE3ZZ", form.listView1.Items.Cast<ListViewItem>().Single().Text);
        }

        [Fact]
        public void UnregisteredServerRefusesTheThirtyFirstContact()
        {
            Open(false);
            for (int i = 1; i <= 30; i++)
            {
                QSOList.QSOlist.Add(new VariablesQSORecord { fldPrimaryKey = i, fldCall = "VE3A" + i });
            }
            // CHECK follows the ADD, so its COUNT reply comes after the ADD was sent; 30 shows the
            // unregistered server did not take the thirty-first.
            peer.SendFromClientToServer(M("ADD", Contact(31, "VE3AB")));
            peer.SendFromClientToServer("<BOR><NTWK><CHECK>");
            Got("<COUNT>30</COUNT>");
            Assert.DoesNotContain(QSOList.QSOlist, q => q.fldCall == "VE3AB");
        }

        [Fact]
        public void ClientEntryIsConfirmedByServersLog()
        {
            Open(true);
            Enter("VE3AB");
            Got("ADD</TRANSACTION>", "VE3AB");
            // A client does not log on Enter: it sends ADD and waits; only the server's LOG
            // carrying the contact sets TCPEntryVerified, and the second tick then shows it.
            Assert.False(form.TCPEntryVerified);
            Assert.Empty(QSOList.QSOlist);
            peer.SendFromServerToClients(M("LOG", "<ArrayOfVariablesQSORecord>" + Contact(1, "VE3AB") + "</ArrayOfVariablesQSORecord>"));
            Until(() => form.TCPEntryVerified);
            Harness.Call(form, "tmrSecond_Tick", null, EventArgs.Empty);
            Assert.Equal("VE3AB", form.listView1.Items[0].Text);
            Assert.Equal("VE3AB logged.", form.lblDialogue.Text);
        }

        [Fact]
        public void UnansweredEntryShowsServerFailedMessage()
        {
            Open(true);
            Enter("VE3AB");
            CloseDialog();
            // With no LOG coming back, five verification checks are expected to end in the
            // server-failed dialog while the call stays typed.
            for (int i = 0; i < 5; i++) Harness.Call(form, "CheckTCPEntryVerification");
            Assert.Equal("Server Failed to Respond.", closed);
            Assert.Equal("VE3AB", form.txtEntryCall.Text);
        }

        [Fact]
        public void NoServerBlocksLogging()
        {
            Open(true);
            peer.Stop();
            // Once the client sees the server gone, Enter shows the lost-connection dialog and
            // keeps the call.
            Until(() => !form.NBaC.ClientConnectionStatus());
            CloseDialog();
            Enter("VE3AB");
            Assert.Equal("TCP Server Connection Lost", closed);
            Assert.Equal("VE3AB", form.txtEntryCall.Text);
        }

        [Fact]
        public void ServerRelaysSpotsToClients()
        {
            Open(false);
            // A cluster spot taken in by the server is passed on to clients.
            form.TCPDataHasArrived("DX de VA3QQ:  14025.0  VE3AB  ON  1424Z");
            Got("DX de VA3QQ:", "VE3AB");
        }

        [Fact]
        public void ClientAsksForLogOnlyWhenCheckDiffers()
        {
            Open(true);
            // A truncated LOG must leave the log empty; CHECK of 0 and 0 matches the empty log and
            // asks nothing, while LAST 4 differs and asks for exactly one SENDLOG.
            peer.SendFromServerToClients(M("LOG", "<Array"));
            peer.SendFromServerToClients(M("CHECK", "<COUNT>0</COUNT><LAST>0</LAST>"));
            peer.SendFromServerToClients(M("CHECK", "<COUNT>0</COUNT><LAST>4</LAST>"));
            Got("SENDLOG");
            Assert.Single(got, l => l.Contains("SENDLOG"));
            Assert.Empty(QSOList.QSOlist);
        }
    }
}
