using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event args used when a list of objects is pending to be commited, and external code
	/// needs to know the external references to other packages.
	/// </summary>
	public class TeamDevPackageReferencesEventArgs : KBEventArgs
	{
		private readonly List<KBObject> m_pendingCommitObjects;
		/// <summary>
		/// Keyed by package; each value lists the keys referenced from that package and grows as
		/// subscribers report references.
		/// </summary>
		Dictionary<EntityKey, List<EntityKey>> m_referencesByPackage = new Dictionary<EntityKey, List<EntityKey>>();

		/// <summary>
		/// ctor
		/// </summary>
		public TeamDevPackageReferencesEventArgs(List<KBObject> pendingCommitObjects, KnowledgeBase kb) : base(kb)
		{			
			// The caller's list is kept as given, not copied, so subscribers see and can change
			// the same list.
			m_pendingCommitObjects = pendingCommitObjects;
		}

		/// <summary>
		/// Returns a dictionary, with keys being the different packages and lists being objects that are referenced by
		/// objects in that package.
		/// </summary>
		public Dictionary<EntityKey, List<EntityKey>> ReferencesByPackage
		{
			get { return m_referencesByPackage; }
		}

		public List<KBObject> PendingCommitObjects
		{
			get { return m_pendingCommitObjects; }
		}

		/// <summary>
		/// Adds a reference from a package to other package kb object.
		/// </summary>
		public void addPackageReference(EntityKey from, EntityKey to)
		{
			List<EntityKey> referencedObjects;
			// A key whose list is null also gets a new list. Add would throw on an existing key,
			// so this path only adds when TryGetValue found nothing.
			if (!m_referencesByPackage.TryGetValue(from, out referencedObjects) || referencedObjects == null)
			{
				referencedObjects = new List<EntityKey>();
				m_referencesByPackage.Add(from, referencedObjects);
			}
			// Duplicates are not filtered; reporting the same reference twice lists it twice.
			referencedObjects.Add(to);
		}
	}
}
