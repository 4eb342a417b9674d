namespace ZalleDor
{
    /// <summary>
    /// One logged contact, as it is kept in QSOList and written to the log file.
    /// </summary>
    public class VariablesQSORecord
    {
        public int fldPrimaryKey;
        public string fldCall = "";
        public string fldBand = "";
        public string fldMode = "";
        // CW, PH or DIG: the mode group that dupes and multipliers are counted in.
        public string fldModeContest = "";
        public string fldFrequency = "";
        public string fldRstS = "";
        public string fldRstR = "";
        public string fldSPCNum = "";
        public string fldSerialNoSent = "";
        public string fldPoints = "";
        public string fldPrefix = "";
        public string fldCountryWorked = "";
        public string fldDateStr = "";
        public string fldTimeOnStr = "";
        public string fldComputerName = "";
    }
}
