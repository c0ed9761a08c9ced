/*
 * SetTimeout and SetInterval run on top of Timer. Entries with the same delay share one ListTimer,
 * which keeps them in insertion order, so its list is also in due order. That ListTimer is a
 * one-shot Timer rearmed for its head entry. When it fires, ListOnTimeout has it fire every due
 * entry and drops it from the dictionary once its list is empty. Clearing an entry resets its
 * Start and calls ClearEvent instead of unlinking it.
 */
using System;
using System.Collections.Generic;

namespace LorleTor
{
    class ListTimer : Timer
    {
        /// <summary>
        /// This delay is the dictionary key and is separate from Timer's private delay.
        /// </summary>
        private int delay;
        private LinkedList<TimeoutData> linkedList = null;

        public ListTimer(int delay)
        {
            linkedList = new LinkedList<TimeoutData>();
            this.delay = delay;
            this.Handler += TimeoutCallback;
            // The one-shot timer starts at once and is rearmed by TryFireEvent.
            this.Start((uint) delay, false);
        }

        private static void TimeoutCallback(Object sender)
        {
            ListTimer t = (ListTimer)sender;
            Timers.ListOnTimeout(t.delay);
        }

        ~ListTimer() { }

        public void Add(TimeoutData timeout)
        {
            // The node is kept so a repeating entry can be relinked with the same node.
            timeout.Node = linkedList.AddLast(timeout);
        }

        public bool TryFireEvent()
        {
            long now = TickCounter.UpTime;
            LinkedListNode<TimeoutData> n;
            while ((n = linkedList.First) != null)
            {
                var timeout = n.Value;

                // Time since the entry started is compared with its delay. With now 1500, Start
                // 1000 and Timeout 700, only 500 has passed, so the timer is rearmed for 200 ms.
                long start = now - timeout.Start;
                long end = timeout.Timeout;

                // All entries share one delay and were appended in start order, so the first entry
                // that is not due ends the scan.
                if (start < end)
                {
                    this.Start((uint)(end - start), false);
                    return false;
                }

                linkedList.Remove(n);
                // An entry goes back to the end only when FireEvent returns true and Repeat is
                // set, with its Start reset to now.
                if (timeout.FireEvent() && timeout.Repeat)
                {
                    timeout.Start = now;
                    linkedList.AddLast(timeout.Node);
                }
                else
                    timeout.Node = null;
            }

            // An empty list returns true so the caller removes this timer, which is not rearmed.
            return true;
        }
    }

    public static class Timers
    {
        private static Dictionary<int, ListTimer> timers = new Dictionary<int, ListTimer>();

        public static Object SetTimeout(int delay, TimersEventHandler handler)
        {
            // A delay outside 1..Int32.MaxValue-1 becomes 1.
            if (delay < 1 || delay >= Int32.MaxValue)
                delay = 1;
            TimeoutData timeout = new TimeoutData();
            timeout.Timeout = delay;
            timeout.Repeat = false;
            timeout.Handler += handler;
            InsertTimer(timeout, delay);
            // The returned object is the handle to pass to ClearTimeout.
            return timeout;
        }

        public static void ClearTimeout(Object timer)
        {
            TimeoutData data = timer as TimeoutData;
            if (data != null)
            {
                ClearTimer(data);
            }
        }

        public static Object SetInterval(int delay, TimersEventHandler handler)
        {
            if (delay < 1 || delay >= Int32.MaxValue)
                delay = 1;
            TimeoutData timeout = new TimeoutData();
            timeout.Timeout = delay;
            timeout.Repeat = true;
            timeout.Handler += handler;
            InsertTimer(timeout, delay);
            return timeout;
        }

        public static void ClearInterval(Object timer)
        {
            TimeoutData data = timer as TimeoutData;
            if (data != null)
            {
                // With Repeat false, the entry is not appended again when it is next taken out.
                data.Repeat = false;
                ClearTimer(data);
            }
        }

        public static void ListOnTimeout(int delay)
        {
            ListTimer t;
            if (timers.TryGetValue(delay, out t))
            {
                // Once the list is empty the entry is removed, and a later timeout with this delay
                // creates a new ListTimer.
                if (t.TryFireEvent())
                    timers.Remove(delay);
            }
        }

        private static void InsertTimer(TimeoutData timeout, int delay)
        {
            timeout.Start = TickCounter.UpTime;

            ListTimer t;
            if (timers.TryGetValue(delay, out t))
            {
                t.Add(timeout);
            }
            else
            {
                t = new ListTimer(delay);
                t.Add(timeout);
                timers.Add(delay, t);
            }
        }

        private static void ClearTimer(TimeoutData timeout)
        {
            // With Start at 0, the entry counts as due when the scan reaches it, and since Repeat
            // is false it leaves the list there.
            timeout.Start = 0;
            timeout.ClearEvent();
        }
    }
}
