using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace ZalleDor
{
    /// <summary>
    /// One entity of the country file cty.dat.
    /// </summary>
    public class CountryFileEntity
    {
        public string Name;
        public string CQZone;
        public string ITUZone;
        public string Continent;
        // Degrees; longitude is positive to the west, as cty.dat writes it.
        public double Latitude;
        public double Longitude;
    }

    /// <summary>
    /// The country file cty.dat: a downloaded one in the settings folder, else the one beside the
    /// program. Entities are found by the longest prefix of a call, or by a whole call after "=".
    /// </summary>
    public static class CountryFile
    {
        private static readonly Dictionary<string, CountryFileEntity> Prefixes = new Dictionary<string, CountryFileEntity>();
        private static readonly Dictionary<string, CountryFileEntity> Calls = new Dictionary<string, CountryFileEntity>();
        public static readonly List<CountryFileEntity> Entities = new List<CountryFileEntity>();

        public static string FileName()
        {
            string downloaded = MainWorker.userPathSettings + "\\cty.dat";
            return ApplicationPath.FileExists(downloaded) ? downloaded : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cty.dat");
        }

        public static void Load()
        {
            Prefixes.Clear();
            Calls.Clear();
            Entities.Clear();
            if (!ApplicationPath.FileExists(FileName()))
            {
                return;
            }
            // Records end with ';': a header of eight ':'-ended fields, then the prefixes.
            foreach (string record in File.ReadAllText(FileName()).Split(';'))
            {
                string[] fields = record.Split(':');
                if (fields.Length < 9)
                {
                    continue;
                }
                CountryFileEntity entity = new CountryFileEntity
                {
                    Name = fields[0].Trim(),
                    CQZone = fields[1].Trim(),
                    ITUZone = fields[2].Trim(),
                    Continent = fields[3].Trim(),
                    Latitude = double.Parse(fields[4], CultureInfo.InvariantCulture),
                    Longitude = double.Parse(fields[5], CultureInfo.InvariantCulture),
                };
                Entities.Add(entity);
                foreach (string item in fields[8].Split(','))
                {
                    // Zone, position and continent overrides after a prefix are not used here.
                    string prefix = Regex.Replace(item.Trim(), @"[\(\[<{~].*$", "");
                    if (prefix.StartsWith("="))
                    {
                        Calls[prefix.Substring(1)] = entity;
                    }
                    else if (prefix.Length > 0)
                    {
                        Prefixes[prefix] = entity;
                    }
                }
            }
        }

        public static CountryFileEntity Lookup(string call)
        {
            CountryFileEntity entity;
            if (Calls.TryGetValue(call, out entity))
            {
                return entity;
            }
            for (int length = call.Length; length > 0; length--)
            {
                if (Prefixes.TryGetValue(call.Substring(0, length), out entity))
                {
                    return entity;
                }
            }
            return null;
        }

        public static CountryFileEntity FindByName(string name)
        {
            return Entities.Find(c => c.Name.ToUpper() == name.ToUpper());
        }

        // The call's prefix up to its area digit, such as VE3 for VE3XYZ.
        public static string CallPrefix(string call)
        {
            return Regex.Match(call, @"^\d?[A-Z]+\d+").Value;
        }
    }
}
