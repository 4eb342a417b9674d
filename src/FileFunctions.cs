using System.Collections.Generic;
using System.IO;

namespace ZalleDor
{
    public static class FileFunctions
    {
        // The lines of a text file; with skipBlankLines, empty and all-space lines are left out.
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (!skipBlankLines || line.Trim().Length > 0)
                {
                    lines.Add(line);
                }
            }
            return lines;
        }
    }
}
