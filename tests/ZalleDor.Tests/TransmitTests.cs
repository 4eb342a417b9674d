/*
 * Tests CW and phone sending with the keyer port pointed at one end of a socat pseudo-terminal
 * pair. The constructor starts socat, waits for the far link and opens it twice. A background
 * thread copies every byte into sent and answers the bytes 0 then 2 with a status byte of 23,
 * while Status writes bytes back through keyerOut. Tests press keys through Form1_KeyDown or fill
 * dialogs, then Sent polls until the expected text arrives. Dispose closes the keyer, resets the
 * static CW flags, closes the form and kills socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalleDor;

namespace ZalleDor.Tests
{
    // Each test keys into a socat pseudo-terminal pair; the test's end answers host open and
    // collects what is sent.
    public class TransmitTests : IDisposable
    {
        /// <summary>
        /// socat creates link and link + "k" as the two ends, inside a fresh folder.
        /// </summary>
        readonly string link = Path.Combine(Harness.NewFolder(), "winkey");
        readonly Process socat;
        readonly FileStream keyerOut;
        readonly StringBuilder sent = new StringBuilder();
        readonly Form1 form;

        public TransmitTests()
        {
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + " pty,raw,echo=0,link=" + link + "k") { UseShellExecute = false });
            // socat creates the links asynchronously, so the test waits until the far end exists
            // before opening it.
            while (!File.Exists(link + "k"))
            {
                Thread.Sleep(20);
            }
            // Separate read and write streams with ReadWrite sharing let the reader thread and
            // Status use the device at the same time.
            var keyerIn = new FileStream(link + "k", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            keyerOut = new FileStream(link + "k", FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
            new Thread(() =>
            {
                int b;
                // ReadByte returns -1 only at end of stream. The thread is a background thread, so
                // it does not hold the process open.
                while ((b = keyerIn.ReadByte()) >= 0)
                {
                    lock (sent) sent.Append((char)b);
                    // Testing b == 2 first avoids building the string for every byte. The reply 23
                    // is what the setup test sees as the WinKeyer version.
                    if (b == 2 && sent.ToString().EndsWith("\0\u0002"))
                    {
                        Status(23);
                    }
                }
            }) { IsBackground = true }.Start();
            form = Harness.Open();
            Variables.currentMode = "CW";
            Variables.userCall = "VE3XYZ";
            CW.KeyingOption = 3;
            CW.Port = link;
        }

        public void Dispose()
        {
            Winkey.Close();
            CW.KeyingOption = 0;
            CW.RepeatOn = CW.keyboardSending = CW.ShowMiniOnStartup = false;
            form.Close();
            socat.Kill();
        }

        void Status(byte b)
        {
            keyerOut.WriteByte(b);
            keyerOut.Flush();
        }

        // Waits up to 3 s for text at the keyer.
        void Sent(string text)
        {
            // 150 tries of 20 ms give the 3 s limit.
            for (int i = 0; i < 150 && !sent.ToString().Contains(text); i++)
            {
                Thread.Sleep(20);
            }
            Assert.Contains(text, sent.ToString());
        }

        KeyEventArgs Key(Keys key)
        {
            var e = new KeyEventArgs(key);
            // The args are returned so a test can see whether the handler set SuppressKeyPress.
            Harness.Call(form, "Form1_KeyDown", form, e);
            return e;
        }

        // Runs act, which closes it, on dialog T once open.
        static void OnDialog<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread even while a modal dialog runs, so act
            // reaches the dialog opened by the next call. It checks every 100 ms and stops once
            // the dialog is found, so act runs once.
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f != null)
                {
                    t.Stop();
                    act(f);
                }
            };
            t.Start();
        }

        [Fact]
        public void CWSetupSavesAndOpensTheKeyer()
        {
            // Starting from 0 and COM1 means the later 3 and link path can only come from the
            // dialog. Index 1 in the keying list is saved as KeyingOption 3.
            CW.KeyingOption = 0;
            CW.Port = "COM1";
            OnDialog<frmCWSetup>(f =>
            {
                f.cboKeying.SelectedIndex = 1;
                f.txtPort.Text = link;
                f.txtMessages[0].Text = "CQ RAC {MYCALL}";
                f.nudRepeatDelay.Value = 3.5M;
                f.chkShowMini.Checked = true;
                Harness.Click(f, "btnOK_Click");
            });
            Harness.Click(form, "cWSetupToolStripMenuItem_Click");
            Assert.Equal(3, CW.KeyingOption);
            // Line(Messages, 1) gives the first message line, the one typed into txtMessages[0].
            Assert.Equal("CQ RAC {MYCALL}", CW.Line(CW.Messages, 1));
            Assert.Equal(3.5, CW.RepeatDelay);
            Assert.True(CW.ShowMiniOnStartup);
            Assert.Equal("WinKeyer version 23 is ready on " + link + ".", form.lblDialogue.Text);
        }

        [Fact]
        public void FKeySendsCallAndSerial()
        {
            // Messages holds one line per F-key. F2 takes the second line, with {CALL}, {MYCALL}
            // and {SERIAL} filled and the text upper-cased; the serial is 1 for the first contact.
            CW.Messages = "CQ\n{CALL} de {MYCALL} 599 {SERIAL} ";
            form.txtEntryCall.Text = "VE3ABC";
            Key(Keys.F2);
            Sent("VE3ABC DE VE3XYZ 599 1");
            Assert.Equal("VE3ABC DE VE3XYZ 599 1", form.lblSmallDialogue.Text);
        }

        [Fact]
        public void MiniFormSendsAndRepeats()
        {
            CW.Messages = "CQ {MYCALL}";
            // The mini form is built directly, not from the menu. Its first button sends message 1
            // with repeat on, which keeps the status timer running.
            var mini = new frmCWMini(form.txtEntryCall, form.lblSmallDialogue) { Owner = form };
            mini.chkRepeat.Checked = true;
            Harness.Call(mini, "btnMessage_Click", mini.btnMessages[0], EventArgs.Empty);
            Sent("CQ VE3XYZ");
            Assert.True(CW.RepeatOn && form.tmrWinkeyStatus.Enabled);
            mini.Close();
        }

        [Fact]
        public void RepeatSendsAgainWhenIdle()
        {
            CW.Messages = "CQ";
            CW.RepeatOn = true;
            // The 1.5 s delay becomes a 1500 ms interval on LooptimerDelay once the keyer reports
            // idle.
            CW.RepeatDelay = 1.5;
            Key(Keys.F1);
            Sent("CQ");
            Assert.True(form.tmrWinkeyStatus.Enabled);
            // Status byte 0xC0 is written, and the test waits until Winkey.WKStatus reads 0 before
            // running the status tick.
            Status(0xC0);
            while (Winkey.WKStatus != 0)
            {
                Thread.Sleep(20);
            }
            // With WKStatus 0, the status tick stops itself and starts the repeat delay instead.
            Harness.Call(form, "tmrWinkeyStatus_Tick", form, EventArgs.Empty);
            Assert.Equal(1500, form.LooptimerDelay.Interval);
            Assert.False(form.tmrWinkeyStatus.Enabled);
            Harness.Call(form, "LooptimerDelay_Tick", form, EventArgs.Empty);
            // The delay tick resends, so the keyer has now received "CQ" twice, and status polling
            // starts again.
            Sent("CQCQ");
            Assert.True(form.tmrWinkeyStatus.Enabled);
        }

        [Fact]
        public void KeyboardCWUntilF12()
        {
            // F12 toggles keyboard sending. While it is on, letter keys are sent and swallowed,
            // and Shift with OemQuestion goes out as "?".
            Key(Keys.F12);
            Assert.True(CW.keyboardSending && form.lblSmallDialogue.Visible);
            Assert.True(Key(Keys.A).SuppressKeyPress);
            Key(Keys.OemQuestion | Keys.Shift);
            Sent("A?");
            Key(Keys.F12);
            Assert.False(CW.keyboardSending || form.lblSmallDialogue.Visible);
        }

        [Fact]
        public void TabFromCallSendsExchange()
        {
            CW.Messages = "CQ\n{CALL} 599 {SERIAL}";
            form.txtEntryCall.Text = "K1ABC";
            // Entering the received-RST field sends the second message with the call filled in.
            Harness.Call(form, "txtEntryRSTR_Enter", form, EventArgs.Empty);
            Sent("K1ABC 599 1");
        }

        [Fact]
        public void PhoneSetupAndFKeyPlayWav()
        {
            string wav = Path.Combine(Harness.NewFolder(), "cq.wav");
            // 800 samples, mono 8 kHz 8-bit.
            File.WriteAllBytes(wav, Encoding.ASCII.GetBytes("RIFF").Concat(new[] { 836, 0x45564157, 0x20746D66, 16, 0x10001, 8000, 8000, 0x80001, 0x61746164, 800 }.SelectMany(BitConverter.GetBytes)).Concat(new byte[800]).ToArray());
            OnDialog<frmPhoneSetup>(f =>
            {
                // txtWavFiles[2] holds the F3 file. F4 has none, so pressing it reports that no
                // file was found.
                f.txtWavFiles[2].Text = wav;
                Harness.Click(f, "btnOK_Click");
            });
            Harness.Click(form, "phoneSetupToolStripMenuItem_Click");
            // With the mode set to SSB, the F-keys below play wav files instead of sending CW.
            Variables.currentMode = "SSB";
            Key(Keys.F3);
            Assert.Equal(wav, Phone.Player.SoundLocation);
            Key(Keys.F4);
            Assert.StartsWith("No wav file was found for F4.", form.lblDialogue.Text);
        }

        [Fact]
        public void EmptyMessageAndMissingKeyer()
        {
            CW.Messages = "CQ\n";
            // Message 2 is empty after the newline, so nothing is sent and false is returned.
            Assert.False(CW.SendMessage(2, "K1ABC", form.lblSmallDialogue));
            // A path that does not exist makes opening the keyer fail, and the failure is reported
            // on the label passed in.
            CW.Port = link + "x";
            Assert.False(CW.SendMessage(1, "K1ABC", form.lblSmallDialogue));
            Assert.Equal("The WinKeyer could not be opened on " + link + "x.", form.lblSmallDialogue.Text);
        }
    }
}
