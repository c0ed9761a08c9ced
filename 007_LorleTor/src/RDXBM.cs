using System;
using System.Diagnostics;

namespace LorleTor
{
    /// <summary>
    /// A scoped benchmark: the time from construction to Dispose is logged when it passes
    /// WarnMilliseconds.
    /// </summary>
    public class RDXBM : IDisposable
    {
        public static long WarnMilliseconds = 100;
        private string _name;
        private Stopwatch _watch = Stopwatch.StartNew();

        public RDXBM(string name)
        {
            _name = name;
        }

        public void Dispose()
        {
            _watch.Stop();
            if (_watch.ElapsedMilliseconds >= WarnMilliseconds)
                WellaviaDebug.LogWarning("{0} took {1} ms", _name, _watch.ElapsedMilliseconds);
        }
    }
}
