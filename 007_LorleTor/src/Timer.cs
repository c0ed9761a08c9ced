/*
 * Timers live in one static SkipSet ordered by due time, in UpTime milliseconds, then by start id.
 * RunTimers fires each due timer in order: a repeating timer is rescheduled and any other is
 * stopped before its callback runs. A startId of 0 marks a timer as inactive.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;

namespace LorleTor
{
	public class Timer:IComparable
	{
		long timeout=0;
		ulong startId=0;
		static ulong timerCounter=1;
		public delegate void TimerEventHandler(object sender);
		public event TimerEventHandler Handler;
		int delay=0;
		bool repeat=false;

		static readonly SkipSet<Timer> timersTree=new SkipSet<Timer>();


		~Timer(){
		}

		public void Start(uint delay,bool repeat)
		{
			Stop();
			// The delay is capped at int.MaxValue, and a sum that overflows is pinned to
			// long.MaxValue.
			if(delay>int.MaxValue)
				delay=int.MaxValue;
			long timeout=TickCounter.UpTime+delay;
			if(timeout<TickCounter.UpTime)
				timeout=long.MaxValue;
			this.delay=(int)delay;
			this.timeout=timeout;
			this.repeat=repeat;
			// An increasing id breaks ties between equal timeouts, so distinct timers never
			// compare equal and Remove finds this exact node.
			startId=timerCounter++;
			timersTree.Add(this);
		}
		

		public void Stop()
		{
			if(IsActive){
				// Removal must happen while timeout is unchanged, because the set is ordered by
				// it.
				timersTree.Remove(this);
				startId=0;
			}			
		}

		public void Again()
		{
			if(IsActive){
				// The timer is taken out before its timeout changes and re-added afterwards,
				// keeping its startId.
				timersTree.Remove(this);
				long timeout=TickCounter.UpTime+delay;
				if(timeout<TickCounter.UpTime)
					timeout=long.MaxValue;
				this.timeout=timeout;
				timersTree.Add(this);
			}
		}


		public void Callback()
		{
			if(Handler!=null)
				Handler(this);
		}


		public bool Repeat
		{
			get{
				return repeat;
			}
		}

		public bool IsActive
		{
			get{
				return startId!=0;
			}
		}

		public static int RunTimers()
		{
			long now=TickCounter.UpTime;
			Timer timer;
			while(timersTree.Min(out timer)){
				if(timer.timeout>now){
					// The wait is the time left until the earliest timer is due; 100 when none is pending.
					return (int)(timer.timeout-now);
				}
				// Rescheduling or stopping comes before the callback, so the callback can Stop or
				// Start the timer itself.
				if(timer.Repeat){
					timer.Again();
				}else{
					timer.Stop();
				}
				// The callback may change the set, so Min is read again on each pass.
				timer.Callback();
			}
			return 100;
		}

		public int CompareTo(object obj)
		{

			if(obj==this)
				return 0;
			Timer t=(Timer)obj;
			if(this.timeout<t.timeout)
				return -1;
			if(this.timeout>t.timeout)
				return 1;
			if(this.startId<t.startId)
				return -1;
			if(this.startId>t.startId)
				return 1;
			Debug.Assert(false,"Timer's compare will not be equal");
			return 0;
		}
	}
}
