/*
 * Checks the rig link against Hamlib's rigctld dummy on a free loopback port, started per test and
 * killed in Dispose. Polling is switched on through RigInterface's static settings and
 * StartOrStopPolling, and the tests wait with the message queue running for the form to follow the
 * rig's frequency, or read the frequency back from rigctld directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using ZalleDor;

namespace ZalleDor.Tests
{
    // Each test starts Hamlib's dummy rig (rigctld -m 1, from 145 MHz) on a free port.
    public class RigTests : IDisposable
    {
        private readonly Process rig;
        private readonly int port;
        private readonly Form1 form;

        public RigTests()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            rig = Process.Start("rigctld", "-m 1 -T 127.0.0.1 -t " + port);
            // Retries a connect until rigctld listens, so the form never polls a port that is not
            // yet open.
            Wait(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch { return false; } });
            RigInterface.RigEnabled = false;
            form = Harness.Open();
        }

        public void Dispose()
        {
            // Stops polling through the same call that starts it, before the rig process is
            // killed.
            RigInterface.RigEnabled = false;
            RigInterface.StartOrStopPolling(form);
            if (!rig.HasExited)
            {
                rig.Kill();
            }
            form.Dispose();
        }

        // Waits up to 10 s, running the message queue as the program's loop would.
        private static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(done());
        }

        private void Poll()
        {
            RigInterface.RigEnabled = true;
            RigInterface.RigHost = "127.0.0.1";
            RigInterface.RigPort = port;
            RigInterface.StartOrStopPolling(form);
            Wait(() => RigInterface.PollingRig);
        }

        private string RigFrequency()
        {
            // Sends rigctld's f command and reads its one-line reply, the frequency in Hz, without
            // going through the program.
            using (TcpClient c = new TcpClient("127.0.0.1", port))
            {
                StreamWriter w = new StreamWriter(c.GetStream());
                w.Write("f\n");
                w.Flush();
                return new StreamReader(c.GetStream()).ReadLine();
            }
        }

        [Fact]
        public void RigInterfaceFormSavesSettingsAndStartsPolling()
        {
            // The dialog is modal, so a timer fills it: the last open form is taken as
            // frmRigInterface, enabled on this port, and OK pressed.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                frmRigInterface rf = Application.OpenForms[Application.OpenForms.Count - 1] as frmRigInterface;
                if (rf != null)
                {
                    t.Stop();
                    rf.chkEnabled.Checked = true;
                    rf.txtHost.Text = "127.0.0.1";
                    rf.nudPort.Value = port;
                    rf.btnOK.PerformClick();
                }
            };
            t.Start();
            Harness.Click(form, "mnuShowRigInterface_Click");
            Assert.Contains(">" + port + "<", File.ReadAllText(MainWorker.userPathSettings + "\\Settings.xml"));
            Wait(() => RigInterface.PollingRig);
        }

        [Fact]
        public void PolledFrequencyShowsInMainWindow()
        {
            Poll();
            Harness.Call(form, "tmrSecond_Tick", form, EventArgs.Empty);
            Assert.True(form.lblUserFrequency.Visible);
            // The dummy's 145 MHz shows in MHz with five decimals.
            Assert.Equal("145.00000", form.lblUserFrequency.Text);
        }

        [Fact]
        public void BandChangeOnRigIsFollowed()
        {
            Poll();
            // 145 MHz gives band 2; rigctl over its network model then sets 7025000 Hz, and
            // polling must move the band to 40.
            Wait(() => form.lblBand.Text == "2");
            Process.Start("rigctl", "-m 2 -r 127.0.0.1:" + port + " F 7025000").WaitForExit();
            Wait(() => form.lblBand.Text == "40" && form.mnuBand40.Checked);
        }

        private void ClickSpot(string MHz)
        {
            // The spot list shows once spotting is on.
            form.lvDXSpot.Visible = true;
            form.lvDXSpot.Items.Clear();
            // Columns are blank, call, frequency in MHz and section; the row is selected before
            // the click.
            form.lvDXSpot.Items.Add(new ListViewItem(new[] { "", "VE3XX", MHz, "ON" })).Selected = true;
            Harness.Click(form, "lvDXSpot_Click");
        }

        [Fact]
        public void ClickingSpotTunesRig()
        {
            Poll();
            ClickSpot("14.025");
            // 14.025 MHz must reach the rig as 14025000 Hz.
            Assert.Equal("14025000", RigFrequency());
            Wait(() => form.lblBand.Text == "20");
        }

        [Fact]
        public void SpotFrequencyDecidesMode()
        {
            // Without polling, the spot alone fills band and mode: 7.010 is CW on 40, 14.250 is
            // SSB.
            ClickSpot("7.010");
            Assert.Equal("CW", form.txtEntryMode.Text);
            Assert.Equal("40", form.txtEntryBand.Text);
            ClickSpot("14.250");
            Assert.Equal("SSB", form.txtEntryMode.Text);
        }

        [Fact]
        public void NoRigListeningHidesFrequency()
        {
            rig.Kill();
            rig.WaitForExit();
            RigInterface.RigEnabled = true;
            RigInterface.RigPort = port;
            RigInterface.StartOrStopPolling(form);
            // Gives the failed connect time to finish before the tick, which must then hide the
            // frequency.
            System.Threading.Thread.Sleep(500);
            Harness.Call(form, "tmrSecond_Tick", form, EventArgs.Empty);
            Assert.False(RigInterface.PollingRig);
            Assert.False(form.lblUserFrequency.Visible);
        }

        [Theory]
        [InlineData("1.83", "160", "CW")]
        [InlineData("3.75", "80", "SSB")]
        [InlineData("7.1", "40", "CW")]
        [InlineData("14.2", "20", "SSB")]
        [InlineData("28.4", "10", "SSB")]
        [InlineData("146.52", "2", "SSB")]
        [InlineData("12.0", "", "SSB")]
        public void BandAndModeRules(string MHz, string band, string mode)
        {
            // 12.0 MHz falls in no band and yields an empty band. Every row passes SSB as
            // DetermineMode's second argument, so rows expecting SSB hold whether that value is
            // computed or passed through.
            Assert.Equal(band, BandSectionStateLookup.BandFromFrequency(MHz));
            Assert.Equal(mode, RigInterface.DetermineMode(double.Parse(MHz), "SSB"));
        }
    }
}
