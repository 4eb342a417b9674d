using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace ZalleDor
{
    /// <summary>
    /// Writes the log as a Cabrillo 3.0 contest entry: the header lines, one QSO: line a contact,
    /// then END-OF-LOG:.
    /// </summary>
    public static class CabrilloFile
    {
        // Each band's lower edge in kHz, for contacts logged without a frequency.
        private static readonly Dictionary<string, int> BandEdges = new Dictionary<string, int>
        {
            { "160", 1800 }, { "80", 3500 }, { "60", 5330 }, { "40", 7000 }, { "30", 10100 }, { "20", 14000 },
            { "17", 18068 }, { "15", 21000 }, { "12", 24890 }, { "10", 28000 }, { "6", 50000 }, { "2", 144000 },
            { "1.25", 222000 }, { "70cm", 430000 }, { "33cm", 902000 }, { "23cm", 1240000 }, { "13cm", 2300000 },
            { "9cm", 3300000 }, { "6cm", 5650000 }, { "3cm", 10000000 },
        };

        public static string QSOLine(VariablesQSORecord q, string myCall)
        {
            double MHz;
            int edge;
            string kHz = double.TryParse(q.fldFrequency, NumberStyles.Float, CultureInfo.InvariantCulture, out MHz) ? Math.Round(MHz * 1000).ToString() : BandEdges.TryGetValue(q.fldBand, out edge) ? edge.ToString() : "0";
            string mode = RigInterface.PH_CWorDig(q.fldMode);
            // Without a recorded RST the mode's default stands in, so every line has its fields.
            string rstDefault = mode == "CW" ? Variables.RSTDefaultCW : mode == "PH" ? Variables.RSTDefaultPH : Variables.RSTDefaultDIG;
            // Canadian stations send their province, all others a serial number.
            string sent = Variables.userCountry == "Canada" ? Variables.userSection : q.fldSerialNoSent;
            DateTime t = AdifFile.ContactTime(q);
            return string.Format("QSO: {0,5} {1,-2} {2:yyyy-MM-dd} {2:HHmm} {3,-13} {4,-3} {5,-6} {6,-13} {7,-3} {8}", kHz, mode == "DIG" ? "DG" : mode, t, myCall, q.fldRstS.Length > 0 ? q.fldRstS : rstDefault, sent, q.fldCall, q.fldRstR.Length > 0 ? q.fldRstR : rstDefault, q.fldSPCNum);
        }

        public static void Write(string path, List<string> header, string myCall)
        {
            List<string> lines = new List<string> { "START-OF-LOG: 3.0" };
            lines.AddRange(header);
            foreach (VariablesQSORecord q in QSOList.QSOlist)
            {
                lines.Add(QSOLine(q, myCall));
            }
            lines.Add("END-OF-LOG:");
            File.WriteAllLines(path, lines);
        }
    }
}
