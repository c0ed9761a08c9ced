/*
 * Ordered set built as a skip list. Nodes are linked on levels 0 to level in ascending CompareTo
 * order, and a value that Equals an existing one is not added. Add and Remove walk down from the
 * top level, record the last node before the position on each level in the shared update array,
 * then splice links. Removed nodes go into a static pool that all SkipSet<T> of the same T share,
 * and Add reuses them. Min reads the first node on level 0, and Max walks to the end.
 */
using System;

namespace LorleTor
{
	public class SkipSet<T> where T : IComparable
	{
		/// <summary>
		/// The header's value is never compared. header.Forward[i] is the first node on level i.
		/// </summary>
		private readonly SkipNode header = new SkipNode(SkipSet<T>.MAX_LEVEL, default(T)); 

		//0 bias
		private int level = 0;

		//对象池
		private readonly SkipNode[] update = new SkipNode[SkipSet<T>.MAX_LEVEL + 1];

		private class SkipNode
		{
			public T Value { get; private set; }
			public SkipNode[] Forward { get; private set; }
			private SkipNode poolNext = null;

			public SkipNode(int level,T value)
			{
				// Every node gets MAX_LEVEL+1 slots whatever its level, so a pooled node can be
				// reused at any level.
				Forward = new SkipNode[MAX_LEVEL+1];
				Value = value;
			}

			//对象池管理
			private static SkipNode poolHead = new SkipNode (0,default(T));

			public static SkipNode Alloc(int level,T value)
			{
				SkipNode node;
				// The pool is a singly linked list through poolNext, headed by the dummy poolHead.
				if (poolHead.poolNext != null)
				{
					node = poolHead.poolNext;
					poolHead.poolNext = node.poolNext;
					node.Value = value;
                    node.poolNext = null;
				}
				else
				{
					node = new SkipNode(level, value);
				}
				return node;
			}

			public static void Free(SkipNode node)
			{
				SkipNode old = poolHead.poolNext;
				poolHead.poolNext = node;
				node.poolNext = old;
				// Clearing Value stops the pool from keeping the removed value reachable.
				node.Value = default(T);
			}
		}

		/*
		 * P = 0.5 最佳性能
		 * P = 0.25 更少的内存开销
		*/
		public static readonly double P = 0.5;
		public static readonly int MAX_LEVEL = 6;

		private static Random rnd = new Random();
		public static int RandomLevel()
		{
			// This gives a level of at least k with probability (1 - P)^k. For a draw of 0.8,
			// log(0.2)/log(0.5) is about 2.32, which gives level 2, and the result is capped at
			// MAX_LEVEL.
			int l = (int)(Math.Log(1.0 - rnd.NextDouble())/Math.Log(1.0 - P));
			return Math.Min(l,MAX_LEVEL);
		}

		public int Count { get; private set; }

		public bool Contains(T searchValue)
		{
			SkipNode node = header;
			for (int i = level; i >= 0; i--)
			{
				// The search stops at the last node below searchValue, so the next node on level 0
				// is the first one that is not less.
				while(node.Forward[i] != null && node.Forward[i].Value.CompareTo(searchValue) < 0)
				{
					node = node.Forward[i];
				}
			}
			node = node.Forward[0];
			// Matching uses Equals while ordering uses CompareTo, so the two must agree.
			return node != null && node.Value.Equals(searchValue);
		}

		public void Add(T value)
		{
			SkipNode node = header;
			for (int i = level; i >= 0; i--)
			{
				while (node.Forward[i] != null && node.Forward[i].Value.CompareTo(value) < 0)
				{
					node = node.Forward[i];
				}
				update[i] = node;
			}

			node = node.Forward[0];
			// A value already present by Equals is skipped and Count does not change.
			if (node == null || !node.Value.Equals(value))
			{
				int lvl = RandomLevel();
				if (lvl > level)
				{
					// Levels above the current top have no nodes yet, so the header is their
					// predecessor.
					for (int i = level + 1; i <= lvl; i++)
					{
						update[i] = header;
					}
					level = lvl;
				}

				node = SkipNode.Alloc(lvl, value);
				++Count;
				// Each level from 0 to lvl is spliced with node placed after its recorded
				// predecessor.
				for (int i = 0; i <= lvl; i++)
				{
					node.Forward[i] = update[i].Forward[i];
					update[i].Forward[i] = node;
				}
			}
		}

		public void Remove(T value)
		{
			SkipNode node = header;
			for (int i = level; i >= 0; i--)
			{
				while(node.Forward[i] != null && node.Forward[i].Value.CompareTo(value) < 0)
				{
					node = node.Forward[i];
				}
				update[i] = node;
			}
			node = node.Forward[0];
			if (node != null && node.Value.Equals(value))
			{
				for (int i = 0; i <= level; i++)
				{
					// A node is linked only up to its own level, so unlinking stops at the first
					// level where the predecessor does not point to it.
					if (update[i].Forward[i] != node)
						break;
					update[i].Forward[i] = node.Forward[i];
				}
				--Count;
				SkipNode.Free(node);
				// Empty top levels are dropped so later searches start lower.
				while (level > 0 && header.Forward[level] == null)
					--level;
			}
		}

		public bool Min(out T value)
		{
			if (Count == 0)
			{
				value = default(T);
				return false;
			}
			// A non-zero Count means a first node exists.
			value = header.Forward[0].Value;
			return true;
		}

		/// <summary>
		/// Walks each level to its last node. An empty set returns default(T).
		/// </summary>
		public T Max()
		{
			SkipNode node = header;
			T value = default(T);
			for (int i = level; i >= 0; i--)
			{
				while(node.Forward[i] != null)
				{
					node = node.Forward[i];
				}
				value = node.Value;
			}
			return value;
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("{");
			SkipNode node = header.Forward[0];
			while (node != null)
			{
				sb.Append(node.Value);
				node = node.Forward[0];
				if (node != null)
					sb.Append(",");
			}
			sb.Append("}");
			return sb.ToString();
		}
	}
}
