using System.Windows.Forms;

namespace ZalleDor
{
    public static class N3FJPAPIClient
    {
        public static void CheckMasterFileForEntity(string value, Label dialogue, string field)
        {
        }
    }
}
