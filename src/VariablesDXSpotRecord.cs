namespace ZalleDor
{
    /// <summary>
    /// One cluster spot; the frequency is kept as MHz text.
    /// </summary>
    public class VariablesDXSpotRecord
    {
        public string dxCall = "";
        public string dxFrequency = "";
        public string dxComments = "";
        public string dxSpotter = "";
        public string dxTime = "";
    }
}
