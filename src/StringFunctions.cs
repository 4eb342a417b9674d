using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class StringFunctions
    {
        // Letters typed into an entry field become capitals.
        public static void CapitalForce(KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        // Only digits and control keys pass; the decimal point and dash pass when allowed.
        public static void NumberForce(KeyPressEventArgs e, bool AllowDecimalKey, bool AllowDashKey)
        {
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (AllowDecimalKey && e.KeyChar == '.') || (AllowDashKey && e.KeyChar == '-'))
            {
                return;
            }
            e.KeyChar = '\0';
            e.Handled = true;
        }

        public static bool CheckValidDateTime(string s)
        {
            DateTime d;
            return DateTime.TryParse(s, out d);
        }

        public static string FormatElapsedTime(TimeSpan t)
        {
            return ((int)t.TotalHours).ToString("00") + ":" + t.Minutes.ToString("00") + ":" + t.Seconds.ToString("00");
        }

        // True when word stands alone in text: at its start or end, or between spaces.
        public static bool InStringSpaceBeginningEndCheck(string text, string word)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(word))
            {
                return false;
            }
            return Array.IndexOf(text.Split(' '), word) > -1;
        }

        // The fields of one CSV line; a quoted field may hold commas, and "" inside it is a quote.
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                {
                    field.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
