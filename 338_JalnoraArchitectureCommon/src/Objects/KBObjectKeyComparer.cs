using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Orders the name keys of one model's objects by type, then by qualified name; null sorts
	/// first.
	/// </summary>
	internal class KBObjectKeyComparer : IComparer<KBObjectNameKey>
	{
		public KBObjectKeyComparer(KBModel model)
		{
		}

		public int Compare(KBObjectNameKey x, KBObjectNameKey y)
		{
			if (ReferenceEquals(x, y))
				return 0;
			if (ReferenceEquals(x, null))
				return -1;
			if (ReferenceEquals(y, null))
				return 1;
			int result = x.Type.CompareTo(y.Type);
			return result != 0 ? result : x.QualifiedName.CompareTo(y.QualifiedName);
		}
	}
}
