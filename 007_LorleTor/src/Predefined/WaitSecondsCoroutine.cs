/*
 * Coroutine that finishes once local clock time reaches the target set at construction; Update
 * does nothing, so only finished changes.
 */
using System;

namespace LorleTor.Predefined
{
    public class WaitSecondsCoroutine : ICoroutineBase
    {
		private DateTime _targetTime;

        public WaitSecondsCoroutine(float waitTime)
		{
            _targetTime = DateTime.Now.AddSeconds(waitTime);
        }

        public override bool finished { get { return DateTime.Now >= _targetTime; } }

        public override ICoroutineBase Update()
        {
            return this;
        }
    }
}
