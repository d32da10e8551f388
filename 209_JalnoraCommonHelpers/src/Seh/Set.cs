using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Seh
{
	/// <summary>
	/// Written from its caller (493's SecurityScanPlan): a set of distinct values, with the Add and
	/// Contains it calls.
	/// </summary>
	public class Set<T> : HashSet<T>
	{
	}
}
