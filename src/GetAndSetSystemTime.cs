using System;

namespace ZalleDor
{
    public static class GetAndSetSystemTime
    {
        // The clock every logged time is taken from: now, in UTC.
        public static DateTime GetCurrentSystemDateAndTimeFormatted()
        {
            return DateTime.UtcNow;
        }
    }
}
