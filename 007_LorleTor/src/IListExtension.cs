/*
 * Extension method that shuffles any IList in place by swapping each position, from last to first,
 * with a random earlier-or-same index.
 */
using System.Collections;
using System.Collections.Generic;
using System;

namespace LorleTor
{
	///<summary>
	/// IList扩展方法
	///</summary>
	public static class IListExtension
	{
		#region IList的扩展接口
		/// <summary>
		/// 洗牌
		/// </summary>
		/// <param name="list"></param>
		public static void Shuffle<T>(this IList<T> list)
		{
			System.Random rng = new System.Random();
			int n = list.Count;
			while (n > 1) {
				n--;
				// k ranges over 0..n inclusive, so an element may stay in place. For example, with
				// a Count of 3 the first pass has n=2 and k in 0..2, and the next has n=1 and k in
				// 0..1.
				int k = rng.Next(n+1);
				T value = list[k];
				list[k] = list[n];
				list[n] = value;
			}
		}
		#endregion
	}
}
