using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor.Tests
{
    public class FileMenuTests
    {
        static string Shown;

        // Form1 with "CALL EXCH" contacts on 20 m CW.
        static Form1 Open(params string[] qsos)
        {
            var f = Harness.Open();
            Click(f, "mnuBand20_");
            Click(f, "mnuModeCW_");
            foreach (string[] c in qsos.Select(q => q.Split(' ')))
            {
                f.txtEntryCall.Text = c[0];
                f.txtEntryRSTS.Text = f.txtEntryRSTR.Text = "599";
                f.txtEntrySpcNum.Text = c[1];
                Harness.Key(f.txtEntryCall, '\r');
            }
            return f;
        }

        // Raises the handler named name...
        static void Click(Form1 f, string name)
        {
            Harness.Click(f, typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).First(m => m.Name.StartsWith(name)).Name);
        }

        // Answers the next dialogs, "text|button" each, from a timer ticking in their loop.
        static void Answer(params string[] replies)
        {
            int next = 0;
            Form done = null;
            var t = new Timer { Interval = 100, Enabled = true };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().Last();
                if ((t.Enabled = next < replies.Length) && !(f is Form1) && f != done)
                {
                    var r = replies[next++].Split('|');
                    Shown = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(done = f);
                    if (r[0].Length > 0)
                    {
                        f.Controls.Cast<Control>().First(c => c is TextBox || (c as ComboBox)?.DropDownStyle == ComboBoxStyle.DropDown).Text = r[0];
                    }
                    f.Controls.OfType<Button>().First(b => b.Text == r[1]).PerformClick();
                }
            };
        }

        static string Calls(Form1 f)
        {
            return string.Join(" ", f.listView1.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void NewOpenAndSaveAs()
        {
            var f = Open("VE3AA ON");
            string first = MainWorker.LogFileName, copy = Harness.NewFolder() + "/c.xml";
            Answer(copy + "1|Save", first.Replace('\\', '/') + "|Open", copy + "|Save");
            Click(f, "mnuStartANewContestWith");
            Assert.Empty(Calls(f));
            Click(f, "openTool");
            Assert.Equal("VE3AA", Calls(f));
            Click(f, "archiveLog");
            Assert.Equal(copy, MainWorker.LogFileName);
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(copy));
        }

        [Fact]
        public void AdifRoundTripDupesAndSort()
        {
            var f = Open("VE3AA ON", "K1ABC 7", "VE1RAC NS");
            string adi = Harness.NewFolder() + "/a.adi", log = File.ReadAllText(MainWorker.LogFileName);
            Answer(adi + "|Save", "|Yes", adi + "|Open", adi + "|Open");
            Click(f, "mnuExportADIF");
            Click(f, "mnuStartANewContestUsing");
            Click(f, "mnuImportAdif");
            Click(f, "mnuImportAdif");
            Click(f, "mnuRemoveDup");
            Assert.Equal(log, File.ReadAllText(MainWorker.LogFileName));
            QSOList.QSOlist[0].fldDateStr = "2030/01/01";
            Click(f, "sortLog");
            Assert.Equal("K1ABC VE1RAC VE3AA", Calls(f));
        }

        [Fact]
        public void WriteCabrillo()
        {
            var f = Open("VE3AA ON", "K1ABC 7");
            Variables.userSection = "ON";
            string log = Harness.NewFolder() + "/e.log";
            Answer("VA3XYZ|OK", log + "|Save");
            Click(f, "writeCabrillo");
            Variables.userSection = "";
            Assert.Matches(@"^START-OF-LOG: 3.0 .*CALLSIGN: VA3XYZ .*CLAIMED-SCORE: " + f.lblQSOPoints.Text + @" QSO: .* QSO: 14000 CW \S+ \d{4} VA3XYZ +599 ON +K1ABC +599 7 END-OF-LOG:$", string.Join(" ", File.ReadAllLines(log)));
        }

        [Fact]
        public void CounterCopyLocationsBackupFileTimer()
        {
            var f = Open("VE3AA ON");
            MainWorker.ContestSecondsElapsed = 9;
            string backup = Harness.NewFolder() + "/b", log = MainWorker.LogFileName;
            Answer("|Yes", "|OK", backup + "|OK", "30|OK");
            Click(f, "resetCounter");
            Assert.Equal("00:00:00", f.lblOperatingTime.Text);
            Click(f, "copyListed");
            Assert.StartsWith("VE3AA\t20\tCW", Clipboard.GetText());
            Clipboard.Clear();
            Click(f, "lblRecentContacts");
            Assert.StartsWith("VE3AA\t20\tCW", Clipboard.GetText());
            Assert.Empty(DXSpotsList.DXSpotslist);
            Click(f, "showFileLocations");
            Assert.Contains(MainWorker.LogFileName, Shown);
            Click(f, "mnuBackupOptions");
            Click(f, "mnuRemoveDup");
            MainWorker.BackupFolder = "";
            Assert.Equal(File.ReadAllText(log), File.ReadAllText(backup + "/LogData.xml"));
            File.WriteAllText(log, File.ReadAllText(log).Replace("VE3AA", "VE3BB"));
            File.SetLastWriteTimeUtc(log, DateTime.UtcNow.AddMinutes(1));
            Click(f, "fileTimer");
            Assert.Equal("VE3BB", Calls(f));
            Click(f, "refreshRate");
            MainWorker.FileRefreshSeconds = 15;
            Assert.Equal(30000, f.fileTimer.Interval);
        }

        [Fact]
        public void ListLast20AllSortAndColumns()
        {
            var f = Open(Enumerable.Range(1, 22).Select(n => "K" + n + "AA " + n).ToArray());
            f.radioButtonAl.Checked = true;
            Assert.Equal(22, f.listView1.Items.Count);
            f.radioButtonLast20.Checked = true;
            Harness.Call(f, "listView1_ColumnClick", f.listView1, new ColumnClickEventArgs(0));
            Assert.StartsWith("K10AA K11AA", Calls(f));
            Assert.Equal(20, f.listView1.Items.Count);
            f.listView1.Columns[1].Width = 150;
            Harness.Call(f, "listView1_ColumnReordered", f.listView1, new ColumnReorderedEventArgs(0, 2, f.listView1.Columns[0]));
            Click(f, "endTool");
            f = Harness.Open(MainWorker.userPathSettings);
            Assert.Equal("150 2", f.listView1.Columns[1].Width + " " + f.listView1.Columns[0].DisplayIndex);
            Answer("|Yes", "|OK", "|Yes", "|OK");
            Click(f, "widthsTool");
            Click(f, "orderTool");
            Click(f, "endTool");
            f = Harness.Open(MainWorker.userPathSettings);
            Assert.Equal("100 0", f.listView1.Columns[1].Width + " " + f.listView1.Columns[0].DisplayIndex);
        }

        [Fact]
        public void AdifAndCabrilloRules()
        {
            var f = Open();
            string dir = Harness.NewFolder(), adi = dir + "/i.adi";
            File.WriteAllText(adi, "<x> <eoh><call:6:S>ve3rhq<Band:3>40m<MODE:3>SSB<QSO_DATE:8>20240701<TIME_ON:6>153012<state:2>on<eor><CALL:4>VE3A<FREQ:5>7.012<SRX:1>9<COUNTRY:6>Canada<EOR>");
            Answer(adi + "|Open", dir + "/o.adi|Save", "K1XYZ|OK", dir + "/c.log|Save");
            Click(f, "mnuImportAdif");
            var q = QSOList.QSOlist;
            Assert.Equal("VE3RHQ 40 PH ON 2024/07/01 15:30 20 VE3A 40  9  00:00 10", string.Join(" ", q.Select(r => string.Join(" ", r.fldCall, r.fldBand, r.fldModeContest, r.fldSPCNum, r.fldDateStr, r.fldTimeOnStr, r.fldPoints))));
            q[0].fldBand = "70cm";
            Click(f, "mnuExportADIF");
            Assert.Contains("<CALL:6>VE3RHQ <BAND:4>70CM <MODE:3>SSB <QSO_DATE:8>20240701 <TIME_ON:4>1530", File.ReadAllText(dir + "/o.adi"));
            // Outside Canada the serial is sent.
            Variables.userCountry = "USA";
            q.Add(new VariablesQSORecord { fldCall = "W1AW", fldMode = "RTTY", fldFrequency = "7.0401", fldSPCNum = "ON", fldSerialNoSent = "12", fldDateStr = "2024/12/28", fldTimeOnStr = "00:05" });
            Click(f, "writeCabrillo");
            Variables.userCountry = "Canada";
            Assert.Matches("\nQSO:  7040 DG 2024-12-28 0005 K1XYZ +599 12 +W1AW +599 ON\r?\n", File.ReadAllText(dir + "/c.log"));
        }

        [Fact]
        public void AdifImportStopsAtTheUnregisteredLimit()
        {
            var f = Open();
            for (int i = 1; i <= 28; i++)
            {
                QSOList.QSOlist.Add(new VariablesQSORecord { fldPrimaryKey = i, fldCall = "VE3A" + i });
            }
            string adi = Harness.NewFolder() + "/l.adi";
            File.WriteAllText(adi, "<eoh><CALL:3>K1A<eor><CALL:3>K2B<eor><CALL:3>K3C<eor>");
            Answer(adi + "|Open");
            Click(f, "mnuImportAdif");
            Assert.Equal(30, QSOList.QSOlist.Count);
            Assert.Contains("1 were left out", f.lblDialogue.Text);
        }

        [Fact]
        public void FileTimerKeepsTheListWhileTheLogIsHalfWritten()
        {
            var f = Open("VE3AA ON", "VE3BB ON");
            string log = MainWorker.LogFileName, text = File.ReadAllText(log);
            File.WriteAllText(log, text.Substring(0, text.Length / 2));
            File.SetLastWriteTimeUtc(log, DateTime.UtcNow.AddMinutes(1));
            Click(f, "fileTimer");
            Assert.Equal("VE3AA VE3BB", Calls(f));
            File.WriteAllText(log, text.Replace("VE3BB", "VE3CC"));
            File.SetLastWriteTimeUtc(log, DateTime.UtcNow.AddMinutes(2));
            Click(f, "fileTimer");
            Assert.Equal("VE3AA VE3CC", Calls(f));
        }
    }
}
