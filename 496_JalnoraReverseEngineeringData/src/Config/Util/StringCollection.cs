// Written from its callers (496's DataRow, 695's SyneNorTree, 655's DataConverter): the reverse
// engineering's list of strings, which no part holds. The members they call (Add, Count, the
// indexer, Contains, Clear, enumeration) are a list's own.
using System.Collections.Generic;

namespace Jalnora.ReverseEngineering.Config.Util
{
	/// <summary>
	/// An ordered list of strings, kept in the order they were added.
	/// </summary>
	public class StringCollection : List<string>
	{
	}
}
