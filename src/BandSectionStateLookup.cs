/*
 * Looks up amateur bands and Canadian provinces. A frequency text in MHz is matched against a
 * table of inclusive band edges, and AdifFile uses this when a contact has no BAND. A call prefix
 * is mapped to a province by its last character, with VO and VY prefixes handled apart.
 */
namespace ZalleDor
{
    public static class BandSectionStateLookup
    {
        // Band name and its edges in MHz.
        private static readonly object[,] Bands =
        {
            { "160", 1.8, 2.0 }, { "80", 3.5, 4.0 }, { "60", 5.25, 5.45 }, { "40", 7.0, 7.3 }, { "30", 10.1, 10.15 },
            { "20", 14.0, 14.35 }, { "17", 18.068, 18.168 }, { "15", 21.0, 21.45 }, { "12", 24.89, 24.99 },
            { "10", 28.0, 29.7 }, { "6", 50.0, 54.0 }, { "2", 144.0, 148.0 }, { "1.25", 222.0, 225.0 },
            { "70cm", 420.0, 450.0 }, { "33cm", 902.0, 928.0 }, { "23cm", 1240.0, 1300.0 },
            { "13cm", 2300.0, 2450.0 }, { "9cm", 3300.0, 3500.0 }, { "6cm", 5650.0, 5925.0 }, { "3cm", 10000.0, 10500.0 },
        };

        // The band of a frequency in MHz, or "" outside every band.
        public static string BandFromFrequency(string MHz)
        {
            double f;
            // TryParse uses the current culture, so any text it cannot parse, including an empty
            // frequency, returns "".
            if (!double.TryParse(MHz, out f))
            {
                return "";
            }
            // Rows are checked in table order and both edges count, so 14.025 falls in the 14.0 to
            // 14.35 row and returns "20".
            for (int i = 0; i < Bands.GetLength(0); i++)
            {
                if (f >= (double)Bands[i, 1] && f <= (double)Bands[i, 2])
                {
                    return (string)Bands[i, 0];
                }
            }
            return "";
        }

        // The province of a Canadian call prefix such as VE3, in the older abbreviations.
        public static string CanadianSectionFromCall(string prefix)
        {
            prefix = prefix.ToUpper();
            // Returning early keeps the area digit from being read out of a prefix that is too
            // short.
            if (prefix.Length < 3)
            {
                return "";
            }
            string area = prefix.Substring(prefix.Length - 1);
            // VO and VY give their digits other meanings, so they are checked before the general
            // switch: VO3 returns "" rather than ON.
            if (prefix.StartsWith("VO"))
            {
                return area == "1" ? "NF" : area == "2" ? "LB" : "";
            }
            if (prefix.StartsWith("VY"))
            {
                return area == "0" ? "NU" : area == "1" ? "YT" : area == "2" ? "PEI" : "";
            }
            // Any other prefix is mapped by its last character alone.
            switch (area)
            {
                case "1": return "NS";
                case "2": return "QC";
                case "3": return "ON";
                case "4": return "MB";
                case "5": return "SK";
                case "6": return "AB";
                case "7": return "BC";
                case "8": return "NWT";
                case "9": return "NB";
                default: return "";
            }
        }
    }
}
