// Stand-in for the base of the ICS coroutine library that 007 Predefined/ builds on, written from
// those callers: a step-driven coroutine whose Update returns the coroutine to step next.
namespace LorleTor
{
    public abstract class ICoroutineBase
    {
        public abstract bool finished { get; }
        public abstract ICoroutineBase Update();
    }

    // Runs former until it finishes, then latter.
    public class OrderedCoroutine : ICoroutineBase
    {
        private ICoroutineBase _former;
        private ICoroutineBase _latter;

        public OrderedCoroutine(ICoroutineBase former, ICoroutineBase latter)
        {
            _former = former;
            _latter = latter;
        }

        public override bool finished { get { return _latter.finished; } }

        public override ICoroutineBase Update()
        {
            if (!_former.finished)
            {
                _former = _former.Update();
                if (!_former.finished)
                    return this;
            }
            return _latter.Update();
        }
    }
}
