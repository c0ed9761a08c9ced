using System.Collections.Concurrent;

namespace LorleTor
{
    /// <summary>
    /// A first-in first-out queue that one thread fills and another empties.
    /// </summary>
    public class TQueue<T> : ConcurrentQueue<T>
    {
    }
}
