using System.Windows.Forms;

namespace ZalleDor
{
    public static class HistoryFile
    {
        public static void LookupCall(string call, Label dialogue, TextBox t1, TextBox t2, TextBox t3, TextBox t4, TextBox t5, TextBox t6, TextBox t7, TextBox t8, TextBox t9, TextBox t10, TextBox t11, TextBox t12, TextBox t13, TextBox t14, TextBox t15, TextBox t16, TextBox t17, int n)
        {
        }

        public static void NameForDialogue(TextBox name, Label dialogue, string call)
        {
        }
    }
}
