namespace ZalleDor
{
    public static class Winkey
    {
        public static int WKStatus;
    }
}
