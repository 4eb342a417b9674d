namespace ZalleDor
{
    public class TelnetWorker
    {
        public void ShowDXSpottingForm()
        {
        }

        public void OpenTelnet()
        {
        }

        public bool TelnetEnabled()
        {
            return false;
        }

        public int TelnetDXDataSource()
        {
            return 0;
        }

        public bool TelnetKeepAliveEnabled()
        {
            return false;
        }

        public void IncrementKeepAliveCounter()
        {
        }

        public bool PlayDXAudio()
        {
            return false;
        }
    }
}
