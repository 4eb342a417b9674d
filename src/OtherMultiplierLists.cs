using System.Collections.Generic;

namespace ZalleDor
{
    public class OtherMultiplierLists
    {
        // Countries worked, one each.
        public static List<string> OtherMultipliers160 = new List<string>();
        // Section multipliers, keyed band + mode group + section.
        public static List<string> OtherMultipliersSections = new List<string>();
    }
}
