/*
 * xUnit tests that drive Form1's view and help menu handlers through Harness, then inspect the
 * windows those handlers open: a statistics list, an hourly graph, country counts, a privilege
 * table, a gray line map and message boxes. Most tests first seed a small log spread over two band
 * and mode pairs. Modal boxes are closed with Cancel by a Harness.Answer callback that is set up
 * before the click. Modeless windows are taken from Application.OpenForms and closed by the test
 * itself.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalleDor;

namespace ZalleDor.Tests
{
    public class ViewMenuTests
    {
        /// <summary>
        /// Band and mode are clicked before the Log calls that follow them. The 20 CW and 40 PH
        /// rows in the statistics test come from these groups: four contacts, then one, with VE3ABC
        /// appearing once in each group.
        /// </summary>
        private static Form1 OpenWithLog()
        {
            Form1 form = Harness.Open();
            Harness.Click(form, "mnuBand20_Click");
            Harness.Click(form, "mnuModeCW_Click");
            Harness.Log(form, "VE3ABC", "599", "ON");
            Harness.Log(form, "VE7XYZ", "599", "BC");
            Harness.Log(form, "VE3DEF", "599", "ON");
            Harness.Log(form, "K1ABC", "599", "5");
            Harness.Click(form, "mnuBand40_Click");
            Harness.Click(form, "mnuModePH_Click");
            Harness.Log(form, "VE3ABC", "59", "ON");
            return form;
        }

        // Runs a handler that shows a modal box and returns the box once it is closed.
        private static Form CloseModal(Form1 form, string handler)
        {
            Form shown = null;
            // This must be registered before the click, because the handler blocks until its modal
            // box is closed; the callback keeps the box so it can be returned.
            Harness.Answer(DialogResult.Cancel, f => shown = f);
            Harness.Click(form, handler);
            return shown;
        }

        private static string MessageText(Form1 form, string handler)
        {
            Form box = CloseModal(form, handler);
            // Reads the box's non-public instance field msgbox_text through reflection.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        private static string[] Row(ListView list, int i)
        {
            // Every column is included, the first item text as well as the later subitems.
            return list.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void ScoreLabelOpensStatisticsByBandAndMode()
        {
            Form1 form = OpenWithLog();
            frmStatistics stats = (frmStatistics)CloseModal(form, "label3_Click");
            Assert.Equal(new[] { "20", "CW", "4", "32", "2" }, Row(stats.lvStatistics, 0));
            Assert.Equal(new[] { "40", "PH", "1", "10", "1" }, Row(stats.lvStatistics, 1));
            // The Total row leaves mode blank and sums the band rows: 4+1 contacts, 32+10 points
            // and 2+1 in the last column.
            Assert.Equal(new[] { "Total", "", "5", "42", "3" }, Row(stats.lvStatistics, 2));
            Assert.Equal("Claimed Score: " + form.lblQSOPoints.Text, stats.lblClaimedScore.Text);
            // 126 is the total points times the last total column: 42 × 3.
            Assert.Equal("126", form.lblQSOPoints.Text);
        }

        [Fact]
        public void GraphCountsContactsPerUtcHourWithGaps()
        {
            Form1 form = OpenWithLog();
            // The static log is shared, so it is cleared here and the graph sees only these six
            // entries. "bad" has no space, so the same text ends up as both date and time.
            QSOList.QSOlist.Clear();
            foreach (string time in new[] { "2024/02/03 23:10", "2024/02/03 23:55", "2024/02/04 01:00", "2024/02/04 01:30", "2024/02/04 01:59", "bad" })
            {
                QSOList.QSOlist.Add(new VariablesQSORecord { fldDateStr = time.Split(' ')[0], fldTimeOnStr = time.Split(' ').Last() });
            }
            Harness.Click(form, "graphToolStripMenuItem1_Click");
            frmGraph graph = Application.OpenForms.OfType<frmGraph>().Last();
            // Hours 23:00 and 01:00 hold 2 and 3 contacts, and the empty 00:00 hour between them
            // still appears with 0; "bad" adds nothing.
            Assert.Equal(new[] { 2, 0, 3 }, graph.ContactsPerHour.Values.ToArray());
            Assert.Equal(new DateTime(2024, 2, 4, 1, 0, 0), graph.ContactsPerHour.Keys.Last());
            Assert.Contains("Best hour: 2024/02/04 01:00 UTC with 3 contacts", graph.lblSummary.Text);
            // Renders the panel to a bitmap so its drawing code runs; nothing is asserted about
            // the pixels.
            graph.pnlGraph.DrawToBitmap(new System.Drawing.Bitmap(760, 340), new System.Drawing.Rectangle(0, 0, 760, 340));
            graph.Close();
        }

        [Fact]
        public void CountryListCountsEachCountryWorked()
        {
            Form1 form = OpenWithLog();
            Harness.Click(form, "countryListToolStripMenuItem_Click");
            frmCountryList list = Application.OpenForms.OfType<frmCountryList>().Last();
            // Canada counts 4 contacts, not 3 distinct calls, because VE3ABC was logged twice.
            Assert.Equal(new[] { "Canada", "4" }, Row(list.lvCountries, 0));
            Assert.Equal(new[] { "United States", "1" }, Row(list.lvCountries, 1));
            Assert.Equal("2 countries worked.", list.lblTotal.Text);
            list.Close();
        }

        [Fact]
        public void FrequencyPrivilegesListsCanadianBandEdges()
        {
            Form1 form = Harness.Open();
            Harness.Click(form, "frequencyPrivilegesToolStripMenuItem_Click");
            frmFrequencyPrivileges privileges = Application.OpenForms.OfType<frmFrequencyPrivileges>().Last();
            Assert.Equal(20, privileges.lvPrivileges.Items.Count);
            Assert.Equal(new[] { "20", "14.000 - 14.350 MHz", "6 kHz", "Basic with Honours, or Basic and Morse" }, Row(privileges.lvPrivileges, 5));
            Assert.Equal("Basic", Row(privileges.lvPrivileges, 11)[3]);
            privileges.Close();
        }

        [Fact]
        public void GrayLineMapShadesNightAwayFromTheSun()
        {
            Form1 form = Harness.Open();
            Harness.Click(form, "grayLineMapToolStripMenuItem_Click");
            frmGrayLine map = Application.OpenForms.OfType<frmGrayLine>().Last();
            // The sun is overhead near 0 longitude at 12:00 UTC, moving 15 degrees west an hour.
            DateTime time = map.MapTime;
            double expected = -(time.TimeOfDay.TotalHours - 12) * 15;
            // Wraps the difference into -180..180 before taking its size. For example, d = 350
            // gives (350 + 540) % 360 - 180 = -10, so off is 10.
            double off = Math.Abs(((map.SunLongitude - expected) % 360 + 540) % 360 - 180);
            Assert.True(off < 5, "longitude " + map.SunLongitude + " expected " + expected);
            Assert.InRange(map.SunLatitude, -23.5, 23.5);
            Assert.False(map.IsNight(map.SunLatitude, map.SunLongitude));
            // The antipode of the subsolar point is expected to be in night.
            Assert.True(map.IsNight(-map.SunLatitude, map.SunLongitude + 180));
            // This time is close to the June solstice, so the subsolar latitude should be near its
            // northern limit.
            frmGrayLine.SubsolarPoint(new DateTime(2024, 6, 20, 20, 51, 0), out double lat, out double lon);
            Assert.InRange(lat, 23.4, 23.45);
            map.Close();
        }

        [Fact]
        public void HelpItemsShowAboutChecklistShortcutsAndAcknowledgements()
        {
            Form1 form = Harness.Open();
            // Each MessageText call opens its own box and cancels it, so the four checks run
            // independently.
            Assert.Contains("RAC Contest Log", MessageText(form, "aboutToolStripMenuItem_Click"));
            Assert.Contains("File > New", MessageText(form, "preContestChecklistToolStripMenuItem_Click"));
            Assert.Contains("F12 - Start or stop keyboard CW", MessageText(form, "shortcutListToolStripMenuItem_Click"));
            string thanks = MessageText(form, "thirdPartyAcknowledgementsToolStripMenuItem_Click");
            Assert.Contains("NAudio", thanks);
            Assert.Contains("Newtonsoft.Json", thanks);
            Assert.Contains("rigctld", thanks);
        }
    }
}
