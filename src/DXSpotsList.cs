/*
 * One static list of DX spot records that the whole program shares.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class DXSpotsList
    {
        public static List<VariablesDXSpotRecord> DXSpotslist = new List<VariablesDXSpotRecord>();
    }
}
