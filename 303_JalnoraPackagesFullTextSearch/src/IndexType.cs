/*
 * Flags enum that classifies how an item is indexed, including not at all.
 */
using System;

namespace Jalnora.Packages.FullTextSearch
{
	[Flags]
	public enum IndexType
	{
		Single = 0,
		Bulk = 1,
		NotIndexable = 2
	}
}
