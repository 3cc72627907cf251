using System;

namespace Solribex
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Milissegundos desde 1970-01-01 UTC; uma data sem fuso (<see cref="DateTimeKind.Unspecified"/>) é tomada como UTC.
        /// </summary>
        public static long ToUnixTimeMillisecondsUtc(this DateTime dateTime)
            => new DateTimeOffset(dateTime.Kind == DateTimeKind.Local ? dateTime.ToUniversalTime() : DateTime.SpecifyKind(dateTime, DateTimeKind.Utc)).ToUnixTimeMilliseconds();
    }
}
