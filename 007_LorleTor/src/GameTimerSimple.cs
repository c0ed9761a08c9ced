using System.Diagnostics;

namespace LorleTor
{
    /// <summary>
    /// A countdown on the real clock. Init(sec, true) starts it at once, Init(sec, false) waits for
    /// Reset. IsTimeOut is true once the interval has passed while Enabled, and then counts again.
    /// SetTimeOut makes the next IsTimeOut true.
    /// </summary>
    public class GameTimerSimple
    {
        private static readonly Stopwatch _clock = Stopwatch.StartNew();
        private double _interval = 0;
        private double _startAt = 0;
        private bool _started = false;
        public bool Enabled = true;

        public void Init(float sec, bool start = true)
        {
            _interval = sec;
            _started = start;
            _startAt = Now;
        }

        public void Reset()
        {
            _started = true;
            _startAt = Now;
        }

        public void SetTimeOut()
        {
            _started = true;
            _startAt = Now - _interval;
        }

        public bool IsTimeOut()
        {
            if (!Enabled || !_started)
                return false;
            if (Now - _startAt < _interval)
                return false;
            _startAt = Now;
            return true;
        }

        public float TimeLeft()
        {
            if (!_started)
                return (float)_interval;
            double left = _interval - (Now - _startAt);
            return left > 0 ? (float)left : 0f;
        }

        private static double Now
        {
            get { return _clock.Elapsed.TotalSeconds; }
        }
    }
}
