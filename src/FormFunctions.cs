using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// Control updates that may come from other threads (the network and telnet readers) are run
    /// on the form's thread.
    /// </summary>
    public static class FormFunctions
    {
        private static void OnFormThread(Form form, Action action)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(action);
            }
            else
            {
                action();
            }
        }

        // With ColorToggle the fore colour is set too: 0 the normal text colour, else red.
        public static void SetTextToControl(Form form, Control control, string text, int color = 0, bool ColorToggle = false)
        {
            OnFormThread(form, () =>
            {
                control.Text = text;
                if (ColorToggle)
                {
                    control.ForeColor = color == 0 ? SystemColors.ControlText : Color.Red;
                }
            });
        }

        public static void SetControlVisibility(Form form, Control control, bool Status)
        {
            OnFormThread(form, () => control.Visible = Status);
        }

        public static int ReadControlTextLength(Form form, Control control)
        {
            int length = 0;
            OnFormThread(form, () => length = control.Text.Length);
            return length;
        }

        public static void SetAddTextListboxItem(Form form, ListBox listBox, string text)
        {
            OnFormThread(form, () => listBox.Items.Add(text));
        }

        public static void SetClearAllListboxTextItems(Form form, ListBox listBox)
        {
            OnFormThread(form, () => listBox.Items.Clear());
        }
    }
}
