using System;

public static class DateTimeUtil
{
    /// <summary>
    /// A time as the protocol sends it, Unix seconds, in local time.
    /// </summary>
    public static DateTime UnNetProtocolTime(double unixSeconds)
    {
        return DateTimeOffset.FromUnixTimeMilliseconds((long)(unixSeconds * 1000)).LocalDateTime;
    }
}
