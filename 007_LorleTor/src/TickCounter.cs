/*
 * Static clock built on one Stopwatch, and Init must run before the Time properties because they
 * use _stopWatch. UpTime is a millisecond snapshot refreshed only by UpdateTime, so every reader
 * between two updates sees the same time; Timer and Timers schedule against it.
 */
using System;
using System.Diagnostics;

namespace LorleTor
{
    public static class TickCounter
    {
        private static Stopwatch _stopWatch = null;
        /// <summary>
        /// Stopwatch.Frequency is ticks per second. At 10,000,000 ticks per second, each tick is
        /// 0.1 µs.
        /// </summary>
        private static readonly double microSecPerTick = 1000000D / Stopwatch.Frequency;
        private static readonly double nanoSecPerTick = 1000000000D / Stopwatch.Frequency;

        private static long _upTime = 0;

        public static void Init()
        {
            if (!Stopwatch.IsHighResolution)
            {
                WellaviaDebug.LogWarning("On this system the high-resolution performance counter is not available");
            }

            // A repeated Init keeps the running watch and only refreshes UpTime.
            if (_stopWatch == null)
            {
                _stopWatch = new Stopwatch();
                _stopWatch.Start();
            }

            UpdateTime();
        }

        public static void Exit()
        {
            if (_stopWatch != null)
            {
                _stopWatch.Stop();
                _stopWatch = null;
            }
        }

        public static void UpdateTime()
        {
            _upTime = TickCounter.TimeMilliseconds;
        }

        public static long TimeNanoseconds
        {
            get { return (long)(_stopWatch.ElapsedTicks * nanoSecPerTick); }
        }

        public static long TimeMicroseconds
        {
            get { return (long)(_stopWatch.ElapsedTicks * microSecPerTick); }
        }

        public static long TimeMilliseconds
        {
            get { return _stopWatch.ElapsedMilliseconds; }
        }


        public static int Tick
        {
            // This comes from the system tick count in milliseconds, not from the stopwatch.
            get { return Environment.TickCount; }
        }

        public static long UpTime
        {
            get { return _upTime; }
        }
    }
}
