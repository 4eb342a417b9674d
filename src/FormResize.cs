using System.Windows.Forms;

namespace ZalleDor
{
    public static class FormResize
    {
        public static void UserManualResizeBegin(Form form)
        {
        }
    }
}
