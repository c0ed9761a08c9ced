/*
 * Holds one timer entry with its timeout, start, repeat flag and list node, and calls any attached
 * handler on request.
 */
using System.Collections.Generic;
using System.Threading;


namespace LorleTor
{
	class TimeoutData
	{
		public long Timeout;
		public long Start;
		public bool Repeat;
		public LinkedListNode<TimeoutData> Node;

		~TimeoutData(){
		}

		public event TimersEventHandler Handler;

		/// <summary>
		/// Returns false, without calling anything, when no handler is attached.
		/// </summary>
		public bool FireEvent()
		{
			if(Handler!=null)
			{
				Handler(this);
				return true;
			}else
				return false;
		}

		public void ClearEvent()
		{
			Handler=null;
		}
	}

}
