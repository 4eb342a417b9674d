using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The size of the main window at start: the size the operator dragged it to, the screen's
    /// working area, or the designed size.
    /// </summary>
    public static class FormResize
    {
        // 0 the size the operator dragged, 1 fit to the screen, 2 the designed size.
        public static int SizeOption;
        public static Size ManualSize;

        public static void UserManualResizeBegin(Form form)
        {
            // Dragging the border chooses the hand-made size; the size the drag ends with is kept.
            SizeOption = 0;
            form.ResizeEnd -= KeepManualSize;
            form.ResizeEnd += KeepManualSize;
        }

        private static void KeepManualSize(object sender, EventArgs e)
        {
            ManualSize = ((Form)sender).ClientSize;
        }

        public static void ApplyFormSize(Form form)
        {
            if (SizeOption == 1)
            {
                form.Bounds = Screen.FromControl(form).WorkingArea;
            }
            else if (SizeOption == 2 || ManualSize.IsEmpty)
            {
                form.ClientSize = new Size(1904, 1011);
            }
            else
            {
                form.ClientSize = ManualSize;
            }
        }
    }
}
