/*
 * Tests the companion-API client, the web score uploader and the country-file download by pointing
 * each at a server the test starts on 127.0.0.1. ApiServer writes its listener's address into
 * N3FJPAPIClient's static host and port, then records and answers each line it receives.
 * HttpServer returns a URL whose listener answers one request. Each test drives the main window's
 * handlers through Harness and then checks the dialogue label, the static fields or what the
 * server recorded. Static flags such as APIEnabled and UploadEnabled are switched back off so
 * later tests start without them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZalleDor;

namespace ZalleDor.Tests
{
    public class ServicesTests
    {
        // A companion API on 127.0.0.1: answers NO to CHECK and OK to ADD, keeps what it got.
        static List<string> ApiServer()
        {
            List<string> got = new List<string>();
            // Port 0 lets the system pick a free port. It is read back from LocalEndpoint and
            // written into the client's static settings, so any API call after this goes to this
            // listener.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            N3FJPAPIClient.APIHost = "127.0.0.1";
            N3FJPAPIClient.APIPort = ((IPEndPoint)l.LocalEndpoint).Port;
            // Only one connection is accepted, and it is served until the client closes it; the
            // listener then stops.
            Task.Run(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    StreamReader r = new StreamReader(c.GetStream());
                    StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true };
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        // got is filled on a background thread while the test thread reads it,
                        // hence the lock on each add.
                        lock (got) got.Add(line);
                        // Any line beginning with CHECK gets NO and everything else gets OK. The
                        // country test depends on NO to produce its "not yet in your master log"
                        // message.
                        w.WriteLine(line.StartsWith("CHECK") ? "NO" : "OK");
                    }
                }
                l.Stop();
            });
            return got;
        }

        // An HTTP server on 127.0.0.1 answering one request with reply; body gets what was posted.
        static string HttpServer(string reply, StringBuilder body)
        {
            // This TcpListener only finds a free port and is stopped at once, so HttpListener can
            // bind that port with a prefix ending in a slash.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener h = new HttpListener();
            h.Prefixes.Add(url);
            h.Start();
            Task.Run(() =>
            {
                // GetContext blocks for exactly one request, and the task ends after answering it,
                // so each URL from HttpServer serves a single request.
                HttpListenerContext ctx = h.GetContext();
                // Whatever the client posted is appended to body, which the calling test inspects
                // afterwards.
                body.Append(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                // Not stopped after: Mono's Stop can send a second answer down the same connection.
                ctx.Response.Close(Encoding.UTF8.GetBytes(reply), true);
            });
            return url;
        }

        [Fact]
        public void ApiSettingsFormSetsEnableHostAndPort()
        {
            Form1 form = Harness.Open();
            // The callback fills the API settings dialog that the menu handler opens. The
            // assertions then read the values that handler copied into N3FJPAPIClient.
            Harness.Answer(DialogResult.OK, f =>
            {
                frmAPISettings s = (frmAPISettings)f;
                s.chkEnabled.Checked = true;
                s.txtHost.Text = "localhost";
                s.nudPort.Value = 1234;
                s.btnOK.PerformClick();
            });
            Harness.Click(form, "applicationProgramInterfaceAPIToolStripMenuItem_Click");
            Assert.True(N3FJPAPIClient.APIEnabled);
            Assert.Equal("localhost", N3FJPAPIClient.APIHost);
            Assert.Equal(1234, N3FJPAPIClient.APIPort);
            // APIEnabled is static, so it is switched off again before the form closes.
            N3FJPAPIClient.APIEnabled = false;
            form.Close();
        }

        [Fact]
        public void TabbingFromCallSaysCountryNotYetInMasterLog()
        {
            Form1 form = Harness.Open();
            List<string> got = ApiServer();
            // The API is enabled only around the Leave call, so exactly one check goes to this
            // test's server.
            N3FJPAPIClient.APIEnabled = true;
            form.txtEntryCall.Text = "K1ABC";
            Harness.Click(form, "txtEntryCall_Leave");
            N3FJPAPIClient.APIEnabled = false;
            Assert.Contains("United States is not yet in your master log!", form.lblDialogue.Text);
            // The request line is recorded before NO is written back, so got[0] is already set by
            // the time the dialogue shows the reply.
            Assert.Equal("CHECK COUNTRYWORKED United States", got[0]);
            form.Close();
        }

        [Fact]
        public void CheckDoesNothingWhileApiDisabled()
        {
            Form1 form = Harness.Open();
            // The server is listening but APIEnabled stays false, so an empty list shows that no
            // line was sent.
            List<string> got = ApiServer();
            form.txtEntryCall.Text = "K1ABC";
            Harness.Click(form, "txtEntryCall_Leave");
            Assert.DoesNotContain("master log", form.lblDialogue.Text);
            Assert.Empty(got);
            form.Close();
        }

        [Fact]
        public void TransferViaApiSendsEveryContact()
        {
            Form1 form = Harness.Open();
            // Two records are queued, and got[1] is checked for the second one. This shows the
            // transfer follows list order and puts a tab after the call.
            QSOList.QSOlist.Add(new VariablesQSORecord { fldCall = "VE3AAA", fldCountryWorked = "Canada" });
            QSOList.QSOlist.Add(new VariablesQSORecord { fldCall = "K1ABC", fldCountryWorked = "United States" });
            List<string> got = ApiServer();
            Harness.Click(form, "transferViaAPIToolStripMenuItem_Click");
            Assert.StartsWith("2 of 2 contacts transferred via API", form.lblDialogue.Text);
            Assert.StartsWith("ADD K1ABC\t", got[1]);
            form.Close();
        }

        [Fact]
        public void WebUploadSettingsAndMinuteTickPostTheScore()
        {
            Form1 form = Harness.Open();
            StringBuilder body = new StringBuilder();
            string url = HttpServer("Score recorded", body);
            Harness.Answer(DialogResult.OK, f =>
            {
                frmWebContestUploaderOther s = (frmWebContestUploaderOther)f;
                s.chkEnabled.Checked = true;
                s.txtURL.Text = url;
                Harness.Click(s, "btnOK_Click");
            });
            Harness.Click(form, "otherOnlineScoreSitesToolStripMenuItem_Click");
            // With MinutesElapsed at 3, the first tick below posts nothing and the second posts
            // the score, as the two body checks pin down.
            WebContestStatusUploader.MinutesElapsed = 3;
            WebContestStatusUploader.ValueScore4 = "552";
            Harness.Click(form, "tmrMinute_Tick");
            Assert.Equal("", body.ToString());
            Harness.Click(form, "tmrMinute_Tick");
            // Uploads are switched off before the asserts, so the static flag is reset even if one
            // of them fails.
            WebContestStatusUploader.UploadEnabled = false;
            Assert.Contains("score=552", body.ToString());
            Assert.EndsWith(": Score recorded", WebContestStatusUploader.LastStatus);
            form.Close();
        }

        [Fact]
        public void DownloadCountryFilesReplacesFileAndLookups()
        {
            string dir = Harness.NewFolder();
            Form1 form = Harness.Open(dir);
            // The reply is a one-entry country file mapping the prefix ZZ. After the download, a
            // ZZ call must resolve to Testland, which shows the lookups were reloaded and not only
            // the file written.
            Form1.CountryFileURL = HttpServer("Testland: 5: 8: NA: 40.0: 75.0: 5.0: ZZ:\n    ZZ;\n", new StringBuilder());
            Harness.Click(form, "mnuDownloadCountryFiles_Click");
            // No handler is clicked here: the country field is expected to follow straight from
            // the call text.
            form.txtEntryCall.Text = "ZZ1AB";
            Assert.Equal("Testland", form.txtEntryCountryWorked.Text);
            Assert.True(File.Exists(Path.Combine(dir, "cty.dat")));
            form.Close();
        }

        [Fact]
        public void FailedDownloadKeepsTheCountryFile()
        {
            string dir = Harness.NewFolder();
            Form1 form = Harness.Open(dir);
            // Nothing is expected to listen on port 1 of loopback, so the request fails. The fresh
            // folder then must still have no cty.dat.
            Form1.CountryFileURL = "http://127.0.0.1:1/cty.dat";
            Harness.Click(form, "mnuDownloadCountryFiles_Click");
            Assert.StartsWith("The country files could not be downloaded", form.lblDialogue.Text);
            Assert.False(File.Exists(Path.Combine(dir, "cty.dat")));
            form.Close();
        }
    }
}
