/*
 * Measures the milliseconds between Start, which the constructor also runs, and the first End.
 * Later End calls return the stored value until Start resets it.
 */
using System;

namespace LorleTor
{
    public class TimeCost
    {
        private DateTime _startTime;
        private double _costTime;
        private bool _isEnd;

        public TimeCost()
        {
            Start();
        }

        public void Start()
        {
            _startTime = RDXDateTime.Now;
            _costTime = 0;
            _isEnd = false;
        }

        public bool IsEnd()
        {
            return _isEnd;
        }

        public double GetCostTime()
        {
            return _costTime;
        }

        public double End()
        {
            // Only the first End measures; later calls return the same value.
            if (!_isEnd)
            {
                _isEnd = true;
                var span = RDXDateTime.Now - _startTime;
                _costTime = span.TotalMilliseconds;
            }

            return _costTime;
        }
    }
}
