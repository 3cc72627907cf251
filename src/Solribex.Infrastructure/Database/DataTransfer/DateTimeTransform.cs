/*
 * Converts milliseconds since the Unix epoch into a DateTime whose Kind is Utc.
 */
using System;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    public static class DateTimeTransform
    {
        public static DateTime FromUnixTimeMilliseconds(this long milliseconds) => DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).UtcDateTime;
    }
}
