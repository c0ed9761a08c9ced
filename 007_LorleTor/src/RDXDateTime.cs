using System;

namespace LorleTor
{
    /// <summary>
    /// The application clock.
    /// </summary>
    public static class RDXDateTime
    {
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }
    }
}
