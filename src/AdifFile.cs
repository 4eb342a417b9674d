using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    /// Reads and writes the log as ADIF: each field a <NAME:length>value tag, the header ended by
    /// <EOH> and each contact by <EOR>.
    /// </summary>
    public static class AdifFile
    {
        // The official stations, worth 20 points as in Form1.PreLogCheck.
        private static readonly string[] OfficialStations = { "VA2RAC", "VA3RAC", "VE1RAC", "VE4RAC", "VE5RAC", "VE6RAC", "VE7RAC", "VE8RAC", "VE9RAC", "VO1RAC", "VO2RAC", "VY0RAC", "VY1RAC", "VY2RAC", "VE3RHQ" };

        // The date and time a contact was logged; the log keeps them as text.
        public static DateTime ContactTime(VariablesQSORecord q)
        {
            DateTime d;
            DateTime.TryParse(q.fldDateStr + " " + q.fldTimeOnStr, out d);
            return d;
        }

        private static string Field(string name, string value)
        {
            return value.Length == 0 ? "" : "<" + name + ":" + value.Length + ">" + value + " ";
        }

        public static void Write(string path, List<VariablesQSORecord> contacts)
        {
            StringBuilder s = new StringBuilder("RAC Contest Log ADIF export\r\n<ADIF_VER:5>3.1.4 <PROGRAMID:6>RACLOG <EOH>\r\n");
            foreach (VariablesQSORecord q in contacts)
            {
                DateTime t = ContactTime(q);
                // Bands are kept as 20 or 70cm; ADIF names them 20M and 70CM.
                string band = q.fldBand.EndsWith("cm") ? q.fldBand.ToUpper() : char.IsDigit(q.fldBand.FirstOrDefault()) ? q.fldBand + "M" : "";
                // A number received is the other station's serial, anything else its province.
                bool serial = q.fldSPCNum.Length > 0 && q.fldSPCNum.All(char.IsDigit);
                s.Append(Field("CALL", q.fldCall) + Field("BAND", band) + Field("MODE", q.fldMode) + Field("FREQ", q.fldFrequency));
                s.Append(Field("QSO_DATE", t.ToString("yyyyMMdd")) + Field("TIME_ON", t.ToString("HHmm")) + Field("RST_SENT", q.fldRstS) + Field("RST_RCVD", q.fldRstR));
                s.Append(Field(serial ? "SRX_STRING" : "STATE", q.fldSPCNum) + Field("STX_STRING", q.fldSerialNoSent) + Field("COUNTRY", q.fldCountryWorked) + Field("PFX", q.fldPrefix));
                // ADIF has no field for the computer that logged the contact: an APP_ field of this program's own.
                s.Append(Field("APP_RACLOG_COMPUTER", q.fldComputerName));
                s.Append("<EOR>\r\n");
            }
            File.WriteAllText(path, s.ToString());
        }

        // The contacts of an ADIF file; primary keys are left for the caller to give.
        public static List<VariablesQSORecord> Read(string path)
        {
            List<VariablesQSORecord> contacts = new List<VariablesQSORecord>();
            string text = File.ReadAllText(path);
            Dictionary<string, string> fields = new Dictionary<string, string>();
            int i = 0;
            while ((i = text.IndexOf('<', i)) >= 0)
            {
                int end = text.IndexOf('>', i);
                if (end < 0)
                {
                    break;
                }
                string[] tag = text.Substring(i + 1, end - i - 1).Split(':');
                string name = tag[0].Trim().ToUpperInvariant();
                int length = 0;
                if (tag.Length > 1)
                {
                    int.TryParse(tag[1], out length);
                }
                length = Math.Min(length, text.Length - end - 1);
                fields[name] = text.Substring(end + 1, length).Trim();
                i = end + 1 + length;
                if (name == "EOH")
                {
                    fields.Clear();
                }
                else if (name == "EOR")
                {
                    contacts.Add(Contact(fields));
                    fields.Clear();
                }
            }
            return contacts;
        }

        private static VariablesQSORecord Contact(Dictionary<string, string> fields)
        {
            // The first of the named fields that holds something.
            string Get(params string[] names)
            {
                return names.Select(n => fields.ContainsKey(n) ? fields[n] : "").FirstOrDefault(v => v.Length > 0) ?? "";
            }
            VariablesQSORecord q = new VariablesQSORecord();
            q.fldCall = Get("CALL").ToUpper();
            string band = Get("BAND").ToLower();
            q.fldBand = band.EndsWith("cm") ? band : band.TrimEnd('m');
            q.fldFrequency = Get("FREQ");
            if (q.fldBand.Length == 0)
            {
                q.fldBand = BandSectionStateLookup.BandFromFrequency(q.fldFrequency);
            }
            q.fldMode = Get("MODE").ToUpper();
            q.fldModeContest = RigInterface.PH_CWorDig(q.fldMode);
            q.fldRstS = Get("RST_SENT");
            q.fldRstR = Get("RST_RCVD");
            q.fldSPCNum = Get("STATE", "SRX_STRING", "SRX").ToUpper();
            q.fldSerialNoSent = Get("STX_STRING", "STX");
            string date = Get("QSO_DATE");
            string time = Get("TIME_ON") + "0000";
            q.fldDateStr = date.Length == 8 ? date.Substring(0, 4) + "/" + date.Substring(4, 2) + "/" + date.Substring(6, 2) : date;
            q.fldTimeOnStr = time.Substring(0, 2) + ":" + time.Substring(2, 2);
            // The country file names countries as this log does (Canada must read "Canada").
            CountryFileEntity country = CountryFile.Lookup(q.fldCall);
            q.fldCountryWorked = country != null ? country.Name : Get("COUNTRY");
            q.fldPrefix = Get("PFX").Length > 0 ? Get("PFX") : CountryFile.CallPrefix(q.fldCall);
            q.fldComputerName = Get("APP_RACLOG_COMPUTER");
            q.fldPoints = OfficialStations.Contains(q.fldCall) ? "20" : q.fldCountryWorked == "Canada" ? "10" : "2";
            return q;
        }
    }
}
