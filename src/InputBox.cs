/*
 * Builds a fixed-size dialog in code on each call, with the prompt above a text box and OK and
 * Cancel buttons whose DialogResult closes the form. Enter presses OK and Esc presses Cancel. Only
 * an OK result writes the typed text back through the ref parameter, so Cancel or closing the
 * window leaves the caller's value unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// A small modal prompt: the text box starts with value and value takes what was typed when
    /// OK is pressed.
    /// </summary>
    public static class InputBox
    {
        public static DialogResult Display(string title, string prompt, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();
            form.Text = title;
            label.Text = prompt;
            // The label is 60 pixels high, so a long prompt can wrap over several lines before the
            // text box starts at 76.
            label.SetBounds(9, 10, 372, 60);
            textBox.Text = value;
            textBox.SetBounds(12, 76, 372, 20);
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.SetBounds(228, 108, 75, 23);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(309, 108, 75, 23);
            form.ClientSize = new Size(396, 143);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;
            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                value = textBox.Text;
            }
            return result;
        }
    }
}
