using System.Collections.Generic;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// Orders items as they are shown in the tree, top to bottom.
	/// </summary>
	public class StructItemAbsoluteIndexComparer : IComparer<StructItem>
	{
		public int Compare(StructItem x, StructItem y)
		{
			return x.AbsoluteIndex.CompareTo(y.AbsoluteIndex);
		}
	}
}
