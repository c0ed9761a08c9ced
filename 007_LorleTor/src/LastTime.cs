using System;

namespace LorleTor
{
    /// <summary>
    /// A moment and the seconds since it. new LastTime(false) stands for long ago.
    /// </summary>
    public class LastTime
    {
        private DateTime _time;

        public LastTime(bool now)
        {
            _time = now ? DateTime.UtcNow : DateTime.MinValue;
        }

        public void SetNow()
        {
            _time = DateTime.UtcNow;
        }

        public double DurSec
        {
            get { return (DateTime.UtcNow - _time).TotalSeconds; }
        }
    }
}
