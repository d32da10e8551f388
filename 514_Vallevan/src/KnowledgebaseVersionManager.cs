using System.Collections.Generic;
using gxioSQL.Reorg;

namespace Vallevan
{
	/// <summary>
	/// Knows the steps that take a knowledge base database from the version it was stored with to
	/// the current one.
	/// </summary>
	public static class KnowledgebaseVersionManager
	{
		/// <summary>
		/// An older store gets the reorganization that adds what the current schema has and the
		/// store lacks; a store already at the version (unless always is set) gets none.
		/// </summary>
		public static IEnumerable<Reorganization> GetReorganization(bool always, int fromVersion, int toVersion)
		{
			if (always || fromVersion < toVersion)
			{
				yield return new Reorganization();
			}
		}
	}
}
