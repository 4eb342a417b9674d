using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ZalleDor
{
    /// <summary>
    /// State and work shared by the main form and the other forms: settings, the log file, the
    /// main list and the checks before a contact is logged.
    /// </summary>
    public static class MainWorker
    {
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\RAC";
        // The log file in use; empty means LogData.xml in the settings folder.
        public static string LogFileName = "";
        public static string[] lblSecAbbr = new string[104];
        public static Label[] lblSecCtl = new Label[104];
        public static int SectionCounter;
        public static double TotalQSOPoints;
        public static int ContestSecondsElapsed;
        public static bool AllowDuplicates;
        public static bool ListCurrentBandOnly;
        // The main list shows every contact instead of the last 20.
        public static bool ListAll;
        public static bool ListingNow;
        public static bool NeedToList;
        // The primary key of the contact being edited, -1 while a new one is entered.
        public static int EditingPrimaryKey = -1;
        public static TelnetWorker telnetWorker = new TelnetWorker();

        // Every setting kept in Settings.xml, as class.field; the registration status is left
        // out on purpose, so it is never read back as registered.
        public static string[] SavedSettings =
        {
            "Variables.currentBand", "Variables.currentMode", "Variables.userCall", "Variables.userSection",
            "Variables.userClass", "Variables.userCountry", "Variables.userShowSettingsFormOnStartup",
            "Variables.RSTDefaultCW", "Variables.RSTDefaultPH", "Variables.RSTDefaultDIG", "Variables.RecordRST",
            "Variables.LeapOverRSTFields", "Variables.ListPreviousMatchesOnCallTab",
            "Variables.FillFieldsWhenTabbingFromCall", "Variables.BearingAsCompassPoint",
            "Variables.MultiplierColorWorked", "Variables.MultiplierColorRemaining", "Variables.MultiplierColorNeededSpot",
            "Variables.ShowBandMapOnStart", "Variables.ShowFrequencyChangeFormOnStart",
            "Variables.ShowSeparateDXFormOnStart", "Variables.DisplayDXSpotsSumGraphOnStartUp",
            "MainWorker.LogFileName", "MainWorker.ContestSecondsElapsed", "MainWorker.AllowDuplicates",
            // File menu
            "MainWorker.BackupFolder", "MainWorker.FileRefreshSeconds",
            // Settings menu
            "DarkMode.BackColor", "DarkMode.ForeColor", "DarkMode.ListFont", "FormResize.SizeOption", "FormResize.ManualSize",
            "SettingsMenu.PostContestMode", "SettingsMenu.QSOsHrThisPCOnly", "HistoryFile.FileName",
            "SuperCheckPartial.SCPEnabled", "SuperCheckPartial.showResultsOnSeperateForm", "SuperCheckPartial.FileName",
            "VoiceNavigation.SpeakFieldNames", "VoiceNavigation.SpeakDialogue",
            // DX spotting
            "TelnetWorker.Host", "TelnetWorker.Port", "TelnetWorker.LoginCall", "TelnetWorker.Enabled",
            "TelnetWorker.DataSource", "TelnetWorker.KeepAlive", "TelnetWorker.PlayAudio",
            "TelnetWorker.SpotOnEntry", "TelnetWorker.JumpToNextSpotOnEntry",
            // Rig interface
            "RigInterface.RigEnabled", "RigInterface.RigHost", "RigInterface.RigPort",
            // Transmit
            "CW.KeyingOption", "CW.Port", "CW.Messages", "CW.RepeatDelay", "CW.ShowMiniOnStartup",
            "Phone.WavFiles",
            // Network logging
            "NetworkLogging.TCPNetworkLogging", "NetworkLogging.TCPNetworkClient", "NetworkLogging.ServerAddress", "NetworkLogging.ServerPort",
            // Companion program, web score and country file
            "N3FJPAPIClient.APIEnabled", "N3FJPAPIClient.APIHost", "N3FJPAPIClient.APIPort",
            "WebContestStatusUploader.UploadEnabled", "WebContestStatusUploader.UploadURL",
            "Form1.CountryFileURL",
        };

        private static readonly XmlSerializer LogSerializer = new XmlSerializer(typeof(List<VariablesQSORecord>));

        public static int TotalContactPoints
        {
            get { return QSOList.QSOlist.Sum(q => { int p; int.TryParse(q.fldPoints, out p); return p; }); }
        }

        public static int CCounter
        {
            get { return QSOList.QSOlist.Count; }
        }

        public static int LastLoadedPrimaryKeyNumberIncrement
        {
            get { return QSOList.QSOlist.Count == 0 ? 0 : QSOList.QSOlist.Max(q => q.fldPrimaryKey); }
        }

        #region Settings

        private static FieldInfo SettingField(string name)
        {
            string[] parts = name.Split('.');
            Type type = Type.GetType("ZalleDor." + parts[0]);
            return type == null ? null : type.GetField(parts[1], BindingFlags.Public | BindingFlags.Static);
        }

        public static void SaveSettings()
        {
            Directory.CreateDirectory(userPathSettings);
            XElement root = new XElement("Settings");
            foreach (string name in SavedSettings)
            {
                FieldInfo field = SettingField(name);
                root.Add(new XElement("Setting", new XAttribute("name", name), TypeDescriptor.GetConverter(field.FieldType).ConvertToInvariantString(field.GetValue(null))));
            }
            root.Save(userPathSettings + "\\Settings.xml");
        }

        public static void LoadSettings()
        {
            if (!ApplicationPath.FileExists(userPathSettings + "\\Settings.xml"))
            {
                return;
            }
            foreach (XElement setting in XElement.Load(userPathSettings + "\\Settings.xml").Elements("Setting"))
            {
                string name = (string)setting.Attribute("name");
                FieldInfo field = SettingField(name);
                // Only listed names are read back, so a hand-added entry sets nothing else.
                if (field != null && SavedSettings.Contains(name))
                {
                    field.SetValue(null, TypeDescriptor.GetConverter(field.FieldType).ConvertFromInvariantString(setting.Value));
                }
            }
        }

        #endregion

        #region Log File

        // The folder that receives a copy of the log each time it is saved; empty for none.
        public static string BackupFolder = "";
        // How often the file timer looks for a log changed by another computer.
        public static int FileRefreshSeconds = 15;
        // The log file's last-write time when this program last read or wrote it.
        public static DateTime LogFileWriteTime;

        public static void OpenLogFile()
        {
            if (LogFileName.Length == 0)
            {
                LogFileName = userPathSettings + "\\LogData.xml";
            }
            List<VariablesQSORecord> log = new List<VariablesQSORecord>();
            if (ApplicationPath.FileExists(LogFileName))
            {
                using (FileStream fs = new FileStream(LogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    log = (List<VariablesQSORecord>)LogSerializer.Deserialize(fs);
                }
                LogFileWriteTime = File.GetLastWriteTimeUtc(LogFileName);
            }
            // The log in memory is replaced only once the whole file has been read.
            QSOList.QSOlist.Clear();
            QSOList.QSOlist.AddRange(log);
        }

        public static void SaveLogFile()
        {
            using (FileStream fs = new FileStream(LogFileName, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                LogSerializer.Serialize(fs, QSOList.QSOlist);
            }
            LogFileWriteTime = File.GetLastWriteTimeUtc(LogFileName);
            if (BackupFolder.Length > 0)
            {
                Directory.CreateDirectory(BackupFolder);
                File.Copy(LogFileName, BackupFolder + "\\" + Path.GetFileName(LogFileName.Replace('\\', '/')), true);
            }
        }

        #endregion

        #region Logging

        // The checks shared by every way of logging: a band and a mode, and the unregistered
        // limit of 30 contacts.
        public static bool PreLogCheck(TextBox call, Label dialogue, Label dupes)
        {
            if (Variables.currentBand.Length == 0 || Variables.currentMode.Length == 0)
            {
                SystemSounds.Beep.Play();
                dialogue.Text = "Please select your band and mode from the menu options before logging a contact.";
                call.Focus();
                return false;
            }
            if (Variables.userPasswordStatus != "4.1" && EditingPrimaryKey == -1 && QSOList.QSOlist.Count >= 30)
            {
                SystemSounds.Beep.Play();
                dialogue.Text = "This unregistered copy is limited to 30 contacts, and your log already holds " + QSOList.QSOlist.Count + "." + "\r\n\r\n" + "Please click Settings > Register to register the software.";
                return false;
            }
            return true;
        }

        // The serial number this station sends: the next one when next is true, else the last.
        public static string DetermineSerialNumberSent(bool next)
        {
            return (QSOList.QSOlist.Count + (next ? 1 : 0)).ToString();
        }

        // Contacts with this section in each mode group.
        public static string SectionContactTotals(string section)
        {
            string s = "";
            foreach (string mode in new[] { "CW", "PH", "DIG" })
            {
                s += mode + ": " + QSOList.QSOlist.Count(q => q.fldSPCNum == section && q.fldModeContest == mode) + "  ";
            }
            return s.Trim();
        }

        public static void UpdateClocks(Label local, Label ampm, Label utc, Label utcLabel)
        {
            DateTime now = DateTime.Now;
            local.Text = now.ToString("hh:mm:ss");
            ampm.Text = now.ToString("tt");
            utc.Text = GetAndSetSystemTime.GetCurrentSystemDateAndTimeFormatted().ToString("HH:mm:ss");
            utcLabel.Text = "UTC";
        }

        public static void CopyLastContactToClipboard()
        {
            if (QSOList.QSOlist.Count > 0)
            {
                Clipboard.SetText(string.Join("\t", MainListItem(QSOList.QSOlist[QSOList.QSOlist.Count - 1]).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            }
        }

        public static void OnStartAfterLoad(Form1 form, Label dialogue, Label dupes, Label opTime, Label band, Label mode, Label recent, Label score)
        {
            band.Text = Variables.currentBand.Length > 0 ? Variables.currentBand : "Band";
            mode.Text = Variables.currentMode.Length > 0 ? Variables.currentMode : "Mode";
            opTime.Text = StringFunctions.FormatElapsedTime(new TimeSpan(0, 0, ContestSecondsElapsed));
        }

        // The call the exchange was last sent for, so reaching the RST field sends it only once;
        // cleared with the entry fields.
        internal static string callTabDoneFor = "";

        // Tabbing from the call: in CW with a keyer the exchange message, F2, goes out.
        public static void CallTab(TextBox call, Label dialogue, Label dupes, Label small)
        {
            callTabDoneFor = call.Text;
            if (Variables.currentMode == "CW" && CW.KeyingOption > 0)
            {
                CW.SendMessage(2, call.Text, small);
            }
        }

        public static void SecondFieldEntry(Form form, TextBox call, Label dialogue, Label dupes, Label small)
        {
            if (call.TextLength > 0 && call.Text != callTabDoneFor)
            {
                CallTab(call, dialogue, dupes, small);
            }
        }

        public static void PlayDXSound()
        {
            SystemSounds.Exclamation.Play();
        }

        #endregion

        #region Main List

        public static string[] MainListColumns = { "Call", "Band", "Mode", "RSTs", "RSTr", "Prov / Ser", "Country", "Date", "Time", "Freq", "Pts", "Ser Sent", "Computer" };

        public static ListViewItem MainListItem(VariablesQSORecord q)
        {
            return new ListViewItem(new[] { q.fldCall, q.fldBand, q.fldMode, q.fldRstS, q.fldRstR, q.fldSPCNum, q.fldCountryWorked, q.fldDateStr, q.fldTimeOnStr, q.fldFrequency, q.fldPoints, q.fldSerialNoSent, q.fldComputerName }) { Tag = q.fldPrimaryKey };
        }

        // Fills the list with the contacts given, the row whose primary key is key selected.
        public static void ShowContacts(ListView lv, IEnumerable<VariablesQSORecord> contacts, int key)
        {
            if (lv.Columns.Count == 0)
            {
                foreach (string column in MainListColumns)
                {
                    lv.Columns.Add(column, 100);
                }
                // The widths and order the operator left on closing, unless reset since.
                int[] widths = ReadColumnSetting("\\MainListColumnWidth.xml");
                for (int i = 0; i < widths.Length && i < lv.Columns.Count; i++)
                {
                    lv.Columns[i].Width = widths[i];
                }
                int[] order = ReadColumnSetting("\\MainListColumnOrder.xml");
                if (order.Length == lv.Columns.Count)
                {
                    // Placing the columns from the first display position on keeps each in place.
                    for (int d = 0; d < order.Length; d++)
                    {
                        lv.Columns[Array.IndexOf(order, d)].DisplayIndex = d;
                    }
                }
            }
            lv.BeginUpdate();
            lv.Items.Clear();
            foreach (VariablesQSORecord q in contacts)
            {
                ListViewItem item = lv.Items.Add(MainListItem(q));
                item.Selected = q.fldPrimaryKey == key;
            }
            lv.EndUpdate();
            if (lv.Items.Count > 0)
            {
                lv.EnsureVisible(lv.Items.Count - 1);
            }
        }

        // One number per column of the main list, kept in the settings folder.
        public static void SaveColumnSetting(string file, IEnumerable<int> values)
        {
            new XElement("Columns", values.Select(v => new XElement("Column", v))).Save(userPathSettings + file);
        }

        private static int[] ReadColumnSetting(string file)
        {
            return ApplicationPath.FileExists(userPathSettings + file) ? XElement.Load(userPathSettings + file).Elements().Select(x => (int)x).ToArray() : new int[0];
        }

        public static void ListCallsInMainList(Form form, ListView lv, int key)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action(() => ListCallsInMainList(form, lv, key)));
                return;
            }
            ListingNow = true;
            List<VariablesQSORecord> list = QSOList.QSOlist.Where(q => !ListCurrentBandOnly || q.fldBand == Variables.currentBand).ToList();
            if (!ListAll && list.Count > 20)
            {
                list = list.GetRange(list.Count - 20, 20);
            }
            ShowContacts(lv, list, key);
            NeedToList = false;
            ListingNow = false;
        }

        #endregion
    }
}
