/*
 * Runs an IEnumerator as a coroutine, one step per Update. Yielded enumerators and coroutines
 * become children that run before this one resumes.
 */
using System;
using System.Collections;
using LorleTor;

namespace LorleTor.Predefined
{
    public class LogicCoroutine : ICoroutineBase
    {
        private IEnumerator _block = null;
        private bool _finished = false;

        public LogicCoroutine(IEnumerator b)
        {
            this._block = b;
        }

        /// <summary>
        /// IEnumerators are wrapped; any other value that is not an ICoroutineBase, such as null,
        /// gives null.
        /// </summary>
        private ICoroutineBase covertToCoroutine(object o)
        {
            IEnumerator r = o as IEnumerator;
            if (r != null) return new LogicCoroutine(r);
            return o as ICoroutineBase;
        }

        public override bool finished { get { return _finished; } }

        public override ICoroutineBase Update()
        {
            if (_finished) return this;
            if (_block.MoveNext())
            {
                ICoroutineBase r = covertToCoroutine(_block.Current);
                if (r != null)
                {
                    r = r.Update();
                    // A child already finished lets this coroutine advance again in the same call.
                    // Otherwise the caller receives an OrderedCoroutine of child and parent to
                    // keep running.
                    if (r.finished) return Update();
                    return new OrderedCoroutine(r, this);
                }
            }
            else _finished = true;
            return this;
        }

        /// <summary>
        /// Disposing the enumerator runs any pending finally blocks of an iterator.
        /// </summary>
        ~LogicCoroutine()
        {
            IDisposable disposable = _block as IDisposable;
            if (disposable != null) disposable.Dispose();
            _block = null;
        }
    }
}
