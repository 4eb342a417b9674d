/*
 * Tests DX spot handling in the main window. Spots arrive as cluster text lines, fill the spot
 * list, colour needed sections, feed the band map, the large spots form and the summary graph, and
 * can be sent back to a cluster. Open clears the static spot list, enables the telnet worker with
 * data source 1, opens it and selects 20 m CW, so spots come only from lines passed to
 * TCPDataHasArrived. Cluster instead confirms the configure dialog with data source 0 against a
 * local TCP listener, giving the test both ends of a real connection through sent and cluster.
 * Dispose clears the spotting and show-on-start flags and reopens the worker.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor.Tests;

public class SpotTests : IDisposable
{
    /// <summary>
    /// sent reads what the program sends to the cluster, and cluster writes what the cluster sends.
    /// Only Cluster() sets these two.
    /// </summary>
    private StreamReader sent;
    private StreamWriter cluster;

    // Spots come from the network (no connection) until Cluster.
    private static Form1 Open()
    {
        // DXSpotslist is static and keeps spots between tests, so it is emptied before each form
        // opens.
        DXSpotsList.DXSpotslist.Clear();
        Form1 f = Harness.Open();
        TelnetWorker.Enabled = true;
        TelnetWorker.DataSource = 1;
        MainWorker.telnetWorker.OpenTelnet();
        Harness.Click(f, "mnuBand20_Click");
        Harness.Click(f, "mnuModeCW_Click");
        return f;
    }

    private static void Spot(Form1 f, string call, string kHz, string comment = "")
    {
        // Builds a line in the "DX de spotter: frequency call comment" shape and feeds it straight
        // to the form without any connection.
        f.TCPDataHasArrived("DX de VA3QQ: " + kHz + " " + call + " " + comment);
    }

    private static string Text(params Control[] c)
    {
        // Joins the controls' texts with single spaces, so several fields can be checked in one
        // assertion.
        return string.Join(" ", c.Select(x => x.Text));
    }

    // A cluster on 127.0.0.1 that DX Spotting > Configure connects to, logged in to as VE3TST.
    private Form1 Cluster()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        Form1 f = Open();
        // The port is set before the dialog is confirmed, so the worker dials this listener when
        // OK is clicked.
        TelnetWorker.Port = ((IPEndPoint)l.LocalEndpoint).Port;
        TelnetWorker.LoginCall = "VE3TST";
        TelnetWorker.DataSource = 0;
        Harness.Answer(DialogResult.OK, d => Harness.Click(d, "btnOK_Click"));
        Harness.Click(f, "configureToolStripMenuItem_Click");
        // This blocks until the program connects, and the listener is then stopped because only
        // one connection is wanted.
        NetworkStream s = l.AcceptTcpClient().GetStream();
        l.Stop();
        // The 5 s read timeout makes a line that never arrives fail the test instead of hanging
        // it.
        s.ReadTimeout = 5000;
        sent = new StreamReader(s);
        cluster = new StreamWriter(s) { AutoFlush = true };
        // The prompt is written without a newline, and the program is expected to answer with the
        // login call on a line of its own.
        cluster.Write("login: ");
        Assert.Equal("VE3TST", sent.ReadLine());
        return f;
    }

    public void Dispose()
    {
        TelnetWorker.Enabled = TelnetWorker.SpotOnEntry = TelnetWorker.JumpToNextSpotOnEntry = false;
        Variables.ShowBandMapOnStart = Variables.ShowFrequencyChangeFormOnStart = Variables.ShowSeparateDXFormOnStart = Variables.DisplayDXSpotsSumGraphOnStartUp = false;
        Variables.userShowSettingsFormOnStartup = true;
        MainWorker.telnetWorker.OpenTelnet();
    }

    [Fact]
    public void ConfigureConnectsAndSpotsArrive()
    {
        Form1 f = Cluster();
        cluster.WriteLine("DX de VA3QQ: 21446.0 VE7ABC");
        // Spots from the socket arrive on another thread. DoEvents lets the form process them
        // while the test waits up to 5 s.
        System.Threading.SpinWait.SpinUntil(() => { Application.DoEvents(); return f.lvDXSpot.Items.Count > 0; }, 5000);
        // SubItems[1] holds the spotted call.
        Assert.Equal("VE7ABC", f.lvDXSpot.Items[0].SubItems[1].Text);
    }

    [Fact]
    public void NewestFirstClickEnterAndWatchList()
    {
        Form1 f = Open();
        // The watch-list entry makes the K1AA spot announce "Club" in the dialogue. It is cleared
        // straight after so the second spot does not match.
        WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "K1AA", Description = "Club" });
        Spot(f, "K1AA", "14025.0");
        WatchListRecords.WatchlistRecords.Clear();
        Assert.EndsWith("Club", f.lblDialogue.Text);
        Spot(f, "VE7ABC", "21446.0");
        // Items[0] is the later VE7ABC spot, so the list is newest first. Clicking it fills 15 m,
        // SSB and 21.44600 from 21446.0 kHz.
        f.lvDXSpot.Items[0].Selected = true;
        Harness.Click(f, "lvDXSpot_Click");
        Assert.Equal("VE7ABC 15 SSB 21.44600", Text(f.txtEntryCall, f.lblBand, f.txtEntryMode, f.txtEntryFrequency));
        f.lvDXSpot.SelectedItems.Clear();
        // Items[1] is K1AA at 14025.0, chosen with Enter instead of a click, which gives CW.
        f.lvDXSpot.Items[1].Selected = true;
        Harness.Key(f.lvDXSpot, '\r');
        Assert.Equal("K1AA CW", Text(f.txtEntryCall, f.lblMode));
    }

    [Fact]
    public void NeededColourAndAgeing()
    {
        Form1 f = Open();
        // The comment "BC" marks section BC as spotted on 15 m, since 21446.0 kHz falls there.
        Spot(f, "VE7ABC", "21446.0", "BC");
        Assert.Equal(Variables.MultiplierColorNeededSpot, f.lblSec15BC.ForeColor);
        Harness.Call(f, "SectionMouseHover", f.lblSec15BC, EventArgs.Empty);
        Assert.Equal("VE7ABC: BC on 21.446!", f.lblPossibleDuplicates.Text);
        Harness.Call(f, "SectionMouseClick", f.lblSec15BC, EventArgs.Empty);
        Assert.Equal("VE7ABC BC", Text(f.txtEntryCall, f.txtEntrySpcNum));
        // Back-dating the spot time by 40 minutes makes the age tick remove it and return the
        // label to the remaining colour.
        DXSpotsList.DXSpotslist[0].dxTime = DateTime.UtcNow.AddMinutes(-40).ToString("HHmm");
        Harness.Click(f, "tmrSpotAge_Tick");
        Assert.Empty(f.lvDXSpot.Items);
        Assert.Equal(Variables.MultiplierColorRemaining, f.lblSec15BC.ForeColor);
    }

    [Fact]
    public void NeededColourStaysThroughBandChanges()
    {
        Form1 f = Open();
        Spot(f, "VE7ABC", "14025.0", "BC");
        // Switching to 40 m and back to 20 m must redraw the needed colour from the 20 m spot.
        Harness.Click(f, "mnuBand40_Click");
        Harness.Click(f, "mnuBand20_Click");
        Assert.Equal(Variables.MultiplierColorNeededSpot, f.lblSec20BC.ForeColor);
    }

    [Fact]
    public void BandMapAndLargeSpotsForm()
    {
        Form1 f = Open();
        Spot(f, "K1AA", "14030.0");
        Spot(f, "K2BB", "14010.0");
        Spot(f, "K3CC", "7010.0");
        // The band map lists only the two 20 m spots, and index 0 is K2BB.
        Harness.Click(f, "bandMapToolStripMenuItem_Click");
        frmBandMap m = (frmBandMap)f.OwnedForms[0];
        Assert.Equal(2, m.lstSpots.Items.Count);
        m.lstSpots.SelectedIndex = 0;
        Harness.Click(m, "lstSpots_Click");
        Assert.Equal("K2BB CW 14.01000", Text(f.txtEntryCall, f.lblMode, f.txtEntryFrequency));
        Harness.Click(f, "largeDXSpotsFormToolStripMenuItem_Click");
        // OwnedForms[1] is the large spots form, opened second. It also picks up K4DD, added after
        // it opened, so it holds all four spots across bands, and item 3 is K1AA.
        frmLargeDXSpots l = (frmLargeDXSpots)f.OwnedForms[1];
        Spot(f, "K4DD", "7020.0");
        Assert.Equal(4, l.lvSpots.Items.Count);
        l.lvSpots.Items[3].Selected = true;
        Harness.Click(l, "lvSpots_Click");
        Assert.Equal("K1AA", f.txtEntryCall.Text);
    }

    [Fact]
    public void FrequencyChangeNeedsARig()
    {
        Form1 f = Open();
        // With no rig connected, entering a frequency reports "No rig" instead of tuning.
        Harness.Click(f, "lblUserFrequency_Click");
        frmFrequencyChange c = (frmFrequencyChange)f.OwnedForms[0];
        c.txtFrequency.Text = "14025";
        Harness.Key(c.txtFrequency, '\r');
        Assert.StartsWith("No rig", c.lblStatus.Text);
    }

    [Fact]
    public void SummaryGraph()
    {
        Form1 f = Open();
        Spot(f, "K1AA", "14030.0");
        Harness.Click(f, "dXSpotsSummaryGraphToolStripMenuItem_Click");
        Bitmap b = new Bitmap(400, 260);
        // The graph is painted into a 400x260 bitmap. One 20 m spot gives a SteelBlue pixel at
        // (170, 230), while (20, 230) stays transparent, ARGB 0.
        Harness.Call(f.OwnedForms.Single(), "OnPaint", new PaintEventArgs(Graphics.FromImage(b), Rectangle.Empty));
        Assert.Equal(Color.SteelBlue.ToArgb(), b.GetPixel(170, 230).ToArgb());
        Assert.Equal(0, b.GetPixel(20, 230).ToArgb());
    }

    [Fact]
    public void SpotOnEntrySpotLastAndKeepAlive()
    {
        Form1 f = Cluster();
        // Spot-on-entry is turned on. Logging at 14.025 then sends a DX line with the frequency in
        // kHz to one decimal, the call and the exchange.
        Harness.Click(f, "spotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click");
        f.txtEntryFrequency.Text = "14.025";
        Harness.Log(f, "VE3XYZ", "599", "ON");
        Assert.Equal("DX 14025.0 VE3XYZ ON", sent.ReadLine());
        // Spot Last resends the same line.
        Harness.Click(f, "btnSpotLast_Click");
        Assert.Equal("DX 14025.0 VE3XYZ ON", sent.ReadLine());
        TelnetWorker.KeepAlive = true;
        // With keep-alive on, five minute ticks must produce an empty line at the cluster.
        for (int i = 0; i < 5; i++)
        {
            Harness.Click(f, "tmrMinute_Tick");
        }
        Assert.Equal("", sent.ReadLine());
    }

    [Fact]
    public void JumpToNextSpot()
    {
        Form1 f = Open();
        // Logging K2BB moves the entry to the other spot, K1AA.
        Harness.Click(f, "jumpToNextSpotOnEntryDisableWhenRunningAFrequencyToolStripMenuItem_Click");
        Spot(f, "K1AA", "14025.0");
        Spot(f, "K2BB", "14030.0");
        Harness.Log(f, "K2BB", "599", "5");
        Assert.Equal("K1AA", f.txtEntryCall.Text);
    }

    [Fact]
    public void ShowOnStart()
    {
        Form1 f = Open();
        foreach (string h in new[] { "bandMapToolStripMenuItem", "largeDXSpotsFormToolStripMenuItem", "dXSpotsSummaryGraphToolStripMenuItem", "lblUserFrequency" })
        {
            Harness.Click(f, h + "_Click");
            // Each of the four forms is expected to have exactly one CheckBox, its show-on-start
            // option; Single throws otherwise.
            f.OwnedForms.Last().Controls.OfType<CheckBox>().Single().Checked = true;
        }
        f.Close();
        // Reopening on the same settings path reads the saved flags, and the startup tick then
        // opens all four forms.
        f = Harness.Open(MainWorker.userPathSettings);
        Variables.userShowSettingsFormOnStartup = false;
        Harness.Answer(DialogResult.OK);
        Harness.Call(f, "tmrOnStartAfterLoad_Tick", null, EventArgs.Empty);
        Assert.Equal(4, f.OwnedForms.Length);
    }

    [Fact]
    public void SpotLineParsing()
    {
        Form1 f = Open();
        string now = DateTime.UtcNow.ToString("HHmm") + "Z";
        // Covers extra spaces, a spotter suffix, a lower-case call that comes out upper-cased, a
        // trailing time split from the comment and a grid left out of it.
        f.TCPDataHasArrived("DX de VA3QQ-#:  21446.5  va7q   BC  up 2   " + now + " FN03");
        // No space after the colon and no time: the spot still parses, and its comment plus time
        // form four digits and Z.
        f.TCPDataHasArrived("DX de W3LPL-2:14025.0 K1AA");
        // A non-numeric frequency makes the line rejected, so the list holds two items.
        f.TCPDataHasArrived("DX de VA3QQ: abc K1AA 1424Z");
        VariablesDXSpotRecord d = DXSpotsList.DXSpotslist[0];
        Assert.Equal("VA3QQ-# 21.4465 VA7Q BC up 2 " + now, string.Join(" ", d.dxSpotter, d.dxFrequency, d.dxCall, d.dxComments, d.dxTime));
        Assert.Matches(@"^\d{4}Z$", DXSpotsList.DXSpotslist[1].dxComments + DXSpotsList.DXSpotslist[1].dxTime);
        Assert.Equal(2, f.lvDXSpot.Items.Count);
    }
}
