using System;
using LorleTor;

namespace RDXUtils
{
    public static class StringUtil
    {
        /// <summary>
        /// True when a console command has at least count arguments; otherwise logs the usage.
        /// </summary>
        public static bool CheckArg(string[] args, string usage, int count)
        {
            if (args != null && args.Length >= count)
                return true;
            WellaviaDebug.LogWarning("usage: {0}", usage);
            return false;
        }
    }

    public static class RandUtil
    {
        private static Random _random = new Random();

        /// <summary>
        /// A number from min up to, not including, max.
        /// </summary>
        public static int RandInt(int min, int max)
        {
            lock (_random)
                return _random.Next(min, max);
        }

        public static ulong RandUint64(ulong min, ulong max)
        {
            lock (_random)
                return min + (ulong)_random.NextInt64(0, (long)(max - min));
        }
    }
}
