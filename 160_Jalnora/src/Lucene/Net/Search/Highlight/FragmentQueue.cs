using System;
using Lucene.Net.Util;

namespace Lucene.Net.Search.Highlight
{
	/// <summary>
	/// LessThan ranks the weakest fragment first. Once N fragments are held, each insert keeps only
	/// the N best.
	/// </summary>
	internal class FragmentQueue:PriorityQueue<object>
	{
		public FragmentQueue(int size) : base(size)
		{
		}
		
		/// <summary>
		/// Determines the ordering of fragments in the queue 
		/// </summary>
		/// <param name="a">The first fragment</param>
		/// <param name="b">The second fragment</param>
		/// <returns>Returns true if the first fragment has a score less than the second fragment, or an equal score and a higher fragment number</returns>
		protected sealed override bool LessThan(System.Object a, System.Object b)
		{
			DocumentFragment fa = a as DocumentFragment;
			DocumentFragment fb = b as DocumentFragment;            
            
			// Anything that is not a DocumentFragment is never ranked below another entry.
			if (fa == null || fb == null)
			{
				return false;
			}
			
			// On a tied score the higher number ranks lower, so the earlier text wins.
			if (fa.GetScore() == fb.GetScore())
			{
				return fa.FragNum > fb.FragNum;
			}
			else
			{
				return fa.GetScore() < fb.GetScore();
			}
		}
	}
}
