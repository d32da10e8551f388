using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// This event args are used to notify the end of recalculating package references.
	/// </summary>
	/// <example>
	/// If you need to know when external references (BASE) of a package were recalculated.
	/// </example>
	public class TeamDevPackageReferencesEventArgs : KBEventArgs
	{
		/// <summary>
		/// The objects external references (BASE) organized per package.
		/// </summary>
		public Dictionary<EntityKey, List<EntityKey>> ReferencesByPackage { get; }

		/// <summary>
		/// Objects pending commit, reported together with the package references.
		/// </summary>
		public List<KBObject> PendingCommitObjects { get; }
		
		public void addPackageReference(EntityKey from, EntityKey to)
		{
		}
	}
}
