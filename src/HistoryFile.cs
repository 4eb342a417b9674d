using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// The history file: comma-delimited lines, the call first and then the fields in the order
    /// of LookupCall's text boxes, so a known station's details fill in when its call is typed.
    /// </summary>
    public static class HistoryFile
    {
        // Empty while no history file is used.
        public static string FileName = "";

        // skip: fields after the call that come before the section field.
        public static void LookupCall(string call, Label dialogue, TextBox section, TextBox state, TextBox county, TextBox className, TextBox grid, TextBox name, TextBox age, TextBox check, TextBox power, TextBox arci, TextBox fists, TextBox tenTen, TextBox iota, TextBox cqZone, TextBox ituZone, TextBox precedence, TextBox comments, int skip)
        {
            if (FileName.Length == 0)
            {
                return;
            }
            if (!ApplicationPath.FileExists(FileName))
            {
                dialogue.Text = "The history file " + FileName + " could not be found.";
                return;
            }
            TextBox[] boxes = { section, state, county, className, grid, name, age, check, power, arci, fists, tenTen, iota, cqZone, ituZone, precedence, comments };
            foreach (string line in File.ReadLines(FileName))
            {
                List<string> fields = StringFunctions.ParseCommaDelimitedData(line);
                if (fields[0].Trim().ToUpper() == call.ToUpper())
                {
                    for (int i = 0; i < boxes.Length; i++)
                    {
                        boxes[i].Text = i + 1 + skip < fields.Count ? fields[i + 1 + skip].Trim() : "";
                    }
                    return;
                }
            }
            // A call not in the file leaves nothing from the call looked up before.
            foreach (TextBox box in boxes)
            {
                box.Text = "";
            }
        }

        public static void NameForDialogue(TextBox name, Label dialogue, string call)
        {
            if (name.TextLength > 0)
            {
                dialogue.Text = "Say hello to " + name.Text + ", " + call + "!";
            }
        }
    }
}
