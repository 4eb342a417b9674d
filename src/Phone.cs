using System.Media;

namespace ZalleDor
{
    /// <summary>
    /// Phone messages: a wav file for each F-key, played in phone mode.
    /// </summary>
    public static class Phone
    {
        // The F1-F12 wav files, one a line.
        public static string WavFiles = "";
        // Kept so the next F-key can stop a message still playing.
        public static SoundPlayer Player;
    }
}
