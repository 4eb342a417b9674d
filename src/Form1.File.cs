/*
 * Handles the File menu of the main form, which works on the contest log held in QSOList.QSOlist
 * and the file named by MainWorker.LogFileName. Handlers that replace or reshape the whole list
 * end in SaveAndRefresh, which writes the file and then redraws. fileTimer reloads the log
 * whenever its write time changes. Handlers that show dialogs switch the timer off while the user
 * answers, either directly or through AskFileName, so that no tick reloads the log in the middle
 * of an action.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    public partial class Form1 : Form
    {
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only opens the submenu; its two items do the work.
        }

        private void mnuStartANewContestUsingTheCurrentDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The timer stays off until the question is answered and the clear is saved.
            fileTimer.Enabled = false;
            if (MessageBox.Show("Are you sure that you want to delete every contact in " + MainWorker.LogFileName + " and start a new contest?", "Start a New Contest?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Clearing and then saving writes an empty log over the current file. The file
                // name stays the same.
                QSOList.QSOlist.Clear();
                SaveAndRefresh("The log is empty.  Good luck in the contest!");
            }
            fileTimer.Enabled = true;
        }

        private void mnuStartANewContestWithANewDatabaseFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new SaveFileDialog(), "Log files (*.xml)|*.xml");
            // An empty path means the dialog was cancelled, so nothing changes.
            if (path.Length > 0)
            {
                // The name is switched before the list is cleared and saved, so the empty log goes
                // to the new file and the old file is left as it was.
                MainWorker.LogFileName = path;
                QSOList.QSOlist.Clear();
                SaveAndRefresh("New log file started.  Good luck in the contest!");
                UpdateTitleBar();
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new OpenFileDialog(), "Log files (*.xml)|*.xml");
            if (path.Length > 0)
            {
                // The path is stored first because OpenLog takes no path argument.
                MainWorker.LogFileName = path;
                OpenLog();
                UpdateTitleBar();
            }
        }

        // Save As: the log goes on in the new file.
        private void archiveLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new SaveFileDialog(), "Log files (*.xml)|*.xml");
            if (path.Length > 0)
            {
                MainWorker.LogFileName = path;
                // The current list is written under the new name. The earlier file keeps its
                // contents but is no longer the one being saved.
                MainWorker.SaveLogFile();
                UpdateTitleBar();
            }
        }

        private void mnuImportAdif_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new OpenFileDialog(), "ADIF files (*.adi)|*.adi|All files (*.*)|*.*");
            if (path.Length == 0)
            {
                return;
            }
            int added = 0;
            int skipped = 0;
            foreach (VariablesQSORecord q in AdifFile.Read(path))
            {
                // The unregistered limit holds for imported contacts too.
                if (Variables.userPasswordStatus != "4.1" && QSOList.QSOlist.Count >= 30)
                {
                    // The count grows with each contact added, so the import stops adding once the
                    // log reaches 30. For example, with 28 contacts in the log and 5 in the file,
                    // 2 are added and 3 are skipped.
                    skipped++;
                    continue;
                }
                q.fldPrimaryKey = MainWorker.LastLoadedPrimaryKeyNumberIncrement + 1;
                QSOList.QSOlist.Add(q);
                added++;
            }
            // The log is saved and redrawn even when nothing was added.
            SaveAndRefresh(added + " contacts imported." + (skipped > 0 ? "  " + skipped + " were left out: this unregistered copy is limited to 30 contacts." : ""));
        }

        private void mnuExportADIF_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new SaveFileDialog(), "ADIF files (*.adi)|*.adi");
            if (path.Length > 0)
            {
                AdifFile.Write(path, QSOList.QSOlist);
                // The count is the size of the whole list, which is what was handed to Write.
                lblDialogue.Text = QSOList.QSOlist.Count + " contacts exported to " + path + ".";
            }
        }

        // The same call on the same band and mode group counts once: the first is kept.
        private void mnuRemoveDuplicates_Click(object sender, EventArgs e)
        {
            int before = QSOList.QSOlist.Count;
            // Contacts are grouped on call, band and contest mode joined with spaces, compared
            // exactly and case-sensitively. GroupBy keeps the order in which each group first
            // appears, and First takes the earliest contact in it. Three contacts with the same
            // call, band and mode leave one and report 2 removed.
            var kept = QSOList.QSOlist.GroupBy(q => q.fldCall + " " + q.fldBand + " " + q.fldModeContest).Select(g => g.First()).ToList();
            // The list is emptied and refilled instead of being replaced, so QSOList.QSOlist stays
            // the same list object.
            QSOList.QSOlist.Clear();
            QSOList.QSOlist.AddRange(kept);
            SaveAndRefresh(before - kept.Count + " duplicates removed.");
        }

        private void sortLogOnDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // OrderBy is stable, so contacts with equal times keep their earlier order.
            var sorted = QSOList.QSOlist.OrderBy(AdifFile.ContactTime).ToList();
            QSOList.QSOlist.Clear();
            QSOList.QSOlist.AddRange(sorted);
            SaveAndRefresh("The log is sorted on date and time.");
        }

        private void writeCabrilloFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            frmCabrillo header = new frmCabrillo();
            // The suggested name swaps '/' for '-', so a call of X1ABC/P gives X1ABC-P.log.
            // Cancelling the header form skips the file dialog.
            string path = header.ShowDialog() == DialogResult.OK ? AskFileName(new SaveFileDialog { FileName = header.txtCall.Text.Replace('/', '-') + ".log" }, "Cabrillo files (*.log)|*.log") : "";
            if (path.Length > 0)
            {
                // The claimed score is the one lblQSOPoints shows, without separators.
                CabrilloFile.Write(path, header.HeaderLines().Concat(new[] { "CLAIMED-SCORE: " + MainWorker.TotalQSOPoints }).ToList(), header.txtCall.Text);
                // Set only when a path was chosen, so a cancel leaves the previous message.
                lblDialogue.Text = "Your Cabrillo file is written to " + path + ".  Please e-mail it to the contest manager.";
            }
            fileTimer.Enabled = true;
        }

        private void resetCounterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure that you want to reset the operating time counter to zero?", "Reset Counter?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Only the counter is reset; the log itself is untouched.
                MainWorker.ContestSecondsElapsed = 0;
                UpdateTotalOperatingTime();
            }
        }

        private void copyListedItemsToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                // Each row becomes its subitem texts joined by tabs, and the rows are joined with
                // CRLF. The empty case is skipped because Clipboard.SetText rejects an empty
                // string.
                Clipboard.SetText(string.Join("\r\n", listView1.Items.Cast<ListViewItem>().Select(i => string.Join("\t", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))));
            }
        }

        private void mnuBackupOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            string folder = MainWorker.BackupFolder;
            if (InputBox.Display("Backup Options", "Please enter the folder that should receive a copy of your log each time it changes.  Leave it empty for no backup.", ref folder) == DialogResult.OK)
            {
                // Whitespace is trimmed, so a blank entry switches backup off.
                MainWorker.BackupFolder = folder.Trim();
                if (MainWorker.BackupFolder.Length > 0)
                {
                    // Saving at once puts a first copy in the new backup folder.
                    MainWorker.SaveLogFile();
                }
            }
            fileTimer.Enabled = true;
        }

        private void showFileLocationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A blank backup folder is shown as "none".
            MessageBox.Show("Log file:  " + MainWorker.LogFileName + "\r\n\r\nSettings folder:  " + MainWorker.userPathSettings + "\r\n\r\nBackup folder:  " + (MainWorker.BackupFolder.Length > 0 ? MainWorker.BackupFolder : "none"), "File Locations", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void fileTimer_Tick(object sender, EventArgs e)
        {
            // With file-share networking another computer writes the same log file: read it again.
            if (ApplicationPath.FileExists(MainWorker.LogFileName) && File.GetLastWriteTimeUtc(MainWorker.LogFileName) != MainWorker.LogFileWriteTime)
            {
                // A file the other computer is still writing can't be read yet: the list stays and
                // the next tick tries again.
                try
                {
                    // The file is reread whenever its write time differs from
                    // MainWorker.LogFileWriteTime.
                    OpenLog();
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        private void refreshRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fileTimer.Enabled = false;
            string seconds = MainWorker.FileRefreshSeconds.ToString();
            int value;
            // The checks short-circuit. Cancel, text that is not a number, zero or a negative
            // value all leave the old rate. An entry of 5 gives an Interval of 5000 ms.
            if (InputBox.Display("Refresh Rate", "Please enter how often, in seconds, the log file should be checked for contacts logged by other computers on your network.", ref seconds) == DialogResult.OK && int.TryParse(seconds, out value) && value > 0)
            {
                MainWorker.FileRefreshSeconds = value;
                // Interval is in milliseconds, so the seconds are multiplied by 1000.
                fileTimer.Interval = value * 1000;
            }
            fileTimer.Enabled = true;
        }

        private void listView1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            // The widths are written once on closing (SaveMainListColumnWidths), not at each step of a drag.
        }

        private void listView1_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
            // The event comes before the move, so the new order is worked out here and saved.
            var columns = listView1.Columns.Cast<ColumnHeader>().OrderBy(c => c.DisplayIndex).ToList();
            // The header is taken out and put back at its target position, which gives the order
            // after the move.
            columns.Remove(e.Header);
            columns.Insert(e.NewDisplayIndex, e.Header);
            // For each column in collection order, its new display position is saved. For columns
            // A, B, C with C dragged to the front, the order is C, A, B and the saved values are
            // 1, 2, 0.
            MainWorker.SaveColumnSetting("\\MainListColumnOrder.xml", listView1.Columns.Cast<ColumnHeader>().Select(c => columns.IndexOf(c)));
        }

        // Called on closing; a width reset clears NeedToSaveColumnWidth so the defaults come back.
        private void SaveMainListColumnWidths()
        {
            // Nothing is written when no reset requires it or when the list has no columns.
            if (NeedToSaveColumnWidth && listView1.Columns.Count > 0)
            {
                MainWorker.SaveColumnSetting("\\MainListColumnWidth.xml", listView1.Columns.Cast<ColumnHeader>().Select(c => c.Width));
            }
        }

        // Asks for a file with the dialog given; empty when cancelled.
        private string AskFileName(FileDialog dialog, string filter)
        {
            fileTimer.Enabled = false;
            dialog.Filter = filter;
            // The settings folder always exists; Mono's dialog refuses a start folder that does not.
            dialog.InitialDirectory = MainWorker.userPathSettings;
            // The chosen FileName is returned only on OK; any other result gives an empty string,
            // which callers test with Length.
            string path = dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            // The timer is switched on again whatever the result, including for callers that had
            // already switched it off.
            fileTimer.Enabled = true;
            return path;
        }

        // After a change to the whole log: save it, count everything again and list it.
        private void SaveAndRefresh(string message)
        {
            // The save comes first so the file holds the new list before the counts and the list
            // view are rebuilt.
            MainWorker.SaveLogFile();
            RefreshAfterLogChange();
            EscReset();
            lblDialogue.Text = message;
        }
    }
}
