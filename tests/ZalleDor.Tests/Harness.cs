using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalleDor;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalleDor.Tests
{
    /// <summary>
    /// Opens Form1 as the program does, on a fresh settings folder, and raises its handlers the
    /// way keys and clicks would. Timers are stopped: no message loop runs in a test.
    /// </summary>
    public static class Harness
    {
        // Without a sound card each of Mono's beeps keeps a thread spinning; ALSA's null device
        // takes them instead.
        static Harness()
        {
            string alsa = Path.Combine(Path.GetTempPath(), "zalledor-asound.conf");
            File.WriteAllText(alsa, "pcm.!default { type null }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", alsa);
            foreach (string name in MainWorker.SavedSettings)
            {
                Defaults[name] = Setting(name).GetValue(null);
            }
        }

        // Every saved setting as the program starts, put back before each test opens Form1, so
        // no test sees what an earlier one set.
        static readonly System.Collections.Generic.Dictionary<string, object> Defaults = new System.Collections.Generic.Dictionary<string, object>();

        static FieldInfo Setting(string name)
        {
            string[] parts = name.Split('.');
            return typeof(Form1).Assembly.GetType("ZalleDor." + parts[0]).GetField(parts[1]);
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zalledor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static Form1 Open(string dir = null)
        {
            foreach (var setting in Defaults)
            {
                Setting(setting.Key).SetValue(null, setting.Value);
            }
            MainWorker.callTabDoneFor = "";
            MainWorker.EditingPrimaryKey = -1;
            DXSpotsList.DXSpotslist.Clear();
            MainWorker.userPathSettings = dir ?? NewFolder();
            MainWorker.LogFileName = "";
            Form1 form = new Form1();
            foreach (FieldInfo f in typeof(Form1).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (f.FieldType == typeof(Timer))
                {
                    ((Timer)f.GetValue(form)).Enabled = false;
                }
            }
            form.Show();
            return form;
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        // Answers the next modal dialog once it shows: fill sets its fields, then it closes with
        // result.
        public static void Answer(DialogResult result, Action<Form> fill = null)
        {
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    fill?.Invoke(dialog);
                    dialog.DialogResult = result;
                }
            };
            timer.Start();
        }

        // Types a contact into the entry fields, leaving the call field as Tab would, and
        // presses Enter.
        public static void Log(Form1 form, string call, string rst, string exchange)
        {
            form.txtEntryCall.Text = call;
            form.ActiveControl = form.txtEntryRSTR;
            form.txtEntryCall_Leave(form.txtEntryCall, EventArgs.Empty);
            form.txtEntryRSTR.Text = rst;
            form.txtEntryRSTS.Text = rst;
            if (exchange != null)
            {
                form.txtEntrySpcNum.Text = exchange;
            }
            Key(form.txtEntrySpcNum, '\r');
        }

        // Raises KeyPress on a control, through every handler the form wired to it.
        public static void Key(Control control, char key)
        {
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyPressEventArgs(key) });
        }
    }
}
