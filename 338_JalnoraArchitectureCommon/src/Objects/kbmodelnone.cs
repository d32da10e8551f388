/*
 * Makes the knowledge base's special "NONE" model usable as a KBModel. It wraps the underlying
 * model held as `kb.UdmKB.ModelNone`, and passes saving, deleting, ancestor lookup and most
 * versioning decisions to it. The class turns off history for this model. It forces a new version
 * whenever the entity being saved is a KBModel or a KBModelPart. After the base constructor runs,
 * the constructor swaps in a nested objects collection. In that collection, the entity lookups go
 * to the KnowledgeBase's model-type queries, scoped to `KB.ModelNone`.
 */
using Jalnora.Udm.Framework;
using Jalnora.Udm.Architecture.Common.Objects;
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// A KBModel with no design content of its own. Its persistence and version rules come from the
	/// underlying model.
	/// </summary>
	public class KBModelNone : KBModel
	{
		/// <summary>
		/// The base class gets the underlying model and the fixed name "NONE". The objects
		/// collection is then replaced in the body, so it is set only after base construction has
		/// finished.
		/// </summary>
		public KBModelNone(KnowledgeBase kb) : base(kb, kb.UdmKB.ModelNone, "NONE") {
			// Each instance gets its own lookup object. That object holds the same KnowledgeBase
			// reference the model was built with.
			Objects = new KBModelNoneObjects(kb);
		}

		/// <summary>
		/// Saving calls the wrapped model's internal save directly, with the caller's preferences
		/// passed through unchanged.
		/// </summary>
		protected override void SaveEntity(Entity entity, SavePreferences preferences) {
			Model.InternalSaveEntity(entity, preferences);
		}

		/// <summary>
		/// Deletion goes to the underlying model reached through `KB.UdmKB`, not through the
		/// `Model` property used for saving. The flag passed is always true.
		/// </summary>
		protected override void DeleteEntity(Entity entity) {
			KB.UdmKB.ModelNone.InternalDeleteEntity(entity, true);
		}

		/// <summary>
		/// Returning false turns off history tracking for every entity saved through this model.
		/// </summary>
		protected override bool SupportHistory() {
			return false;
		}

		/// <summary>
		/// The ancestor chain is read from the underlying model each time this is called, so it
		/// reflects that model's current state.
		/// </summary>
		public override IEnumerable<Model> GetAncestorsModels() {
			return KB.UdmKB.ModelNone.GetAncestorsModels();
		}

		/// <summary>
		/// Model definitions and model parts always get a new version. KBModelPart instances are
		/// built with `KB.ModelNone` as their owning model, so their saves reach this check. For
		/// any other entity, the underlying model decides.
		/// </summary>
		public override bool ShouldCreateNewVersion(Entity entity) {
			if (entity is KBModel || entity is KBModelPart)
				return true;

			return KB.UdmKB.ModelNone.ShouldCreateNewVersion(entity);
		}

		/// <summary>
		/// Entity-level queries for the NONE model. Each query calls a KnowledgeBase lookup and
		/// passes `KB.ModelNone` as the model to search in.
		/// </summary>
		private class KBModelNoneObjects : IKBModelObjects
		{
			/// <summary>
			/// The knowledge base whose `ModelNone` scopes every delegated entity query.
			/// </summary>
			private readonly KnowledgeBase KB;

			public KBModelNoneObjects(KnowledgeBase kb) {
				KB = kb;
			}

			bool IKBModelObjects.Exists(Guid type, int id) { throw new NotImplementedException(); }
			bool IKBModelObjects.Exists(Guid type, QualifiedName name) { throw new NotImplementedException(); }
			KBObject IKBModelObjects.Get(EntityKey key) { throw new NotImplementedException(); }
			KBObject IKBModelObjects.Get(Guid type, QualifiedName name) { throw new NotImplementedException(); }
			KBObject IKBModelObjects.Get(string @namespace, QualifiedName name) { throw new NotImplementedException(); }
			KBObject IKBModelObjects.Get(Guid guid) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetAll() { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetAll(Guid type) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetAllChildren(IKBObject parent, bool stopOnObjectsOfParentType) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind) { throw new NotImplementedException(); }
			/// <summary>
			/// Returns every entity of the given type stored in the NONE model, as raw entities
			/// rather than KBObject instances.
			/// </summary>
			IEnumerable<Entity> IKBModelObjects.GetAllEntities(Guid type) { return KB.GetEntitiesByModelType(KB.ModelNone, type); }
			IEnumerable<KBObject> IKBModelObjects.GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetByName(string @namespace, Guid? type, string name) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetByPartialName(Guid type, string partialName) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetByPartialName(IEnumerable<string> namespaces, string partialName) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetByPropertyValue(string propName, object propValue) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetChildren(IKBObject parent) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetChildren(IKBObject parent, Guid type) { throw new NotImplementedException(); }
			EntityKey IKBModelObjects.GetCompoundKey(EntityKey key) { throw new NotImplementedException(); }
			/// <summary>
			/// An exact-name match within the given type, restricted to the NONE model. More than
			/// one entity may come back.
			/// </summary>
			IEnumerable<Entity> IKBModelObjects.GetEntities(Guid type, string name) { return KB.GetEntitiesByModelTypeName(KB.ModelNone, type, name); }
			/// <summary>
			/// A partial-name match within the given type in the NONE model. What counts as a
			/// partial match is decided by the KnowledgeBase lookup.
			/// </summary>
			IEnumerable<Entity> IKBModelObjects.GetEntitiesByPartialName(Guid type, string partialName) { return KB.GetEntitiesByModelTypePartialName(KB.ModelNone, type, partialName); }
			/// <summary>
			/// A single entity found by type and numeric id within the NONE model.
			/// </summary>
			Entity IKBModelObjects.GetEntity(Guid type, int id) { return KB.GetEntityByModelTypeId(KB.ModelNone, type, id); }
			Entity IKBModelObjects.GetEntity(Guid guid) { throw new NotImplementedException(); }
			IEnumerator<KBObject> IEnumerable<KBObject>.GetEnumerator() { throw new NotImplementedException(); }
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { throw new NotImplementedException(); }
			EntityKey IKBModelObjects.GetKey(Guid type, QualifiedName name) { throw new NotImplementedException(); }
			EntityKey IKBModelObjects.GetKey(string @namespace, QualifiedName name) { throw new NotImplementedException(); }
			EntityKey IKBModelObjects.GetKey(Guid guid) { throw new NotImplementedException(); }
			IEnumerable<EntityKey> IKBModelObjects.GetKeys() { throw new NotImplementedException(); }
			IEnumerable<EntityKey> IKBModelObjects.GetKeys(Guid type) { throw new NotImplementedException(); }
			IEnumerable<EntityKey> IKBModelObjects.GetKeys(DateTime fromTimestamp) { throw new NotImplementedException(); }
			IEnumerable<EntityKey> IKBModelObjects.GetKeys(DateTime fromTimestamp, int count) { throw new NotImplementedException(); }
			IEnumerable<EntityKey> IKBModelObjects.GetKeysByName(string @namespace, Guid? type, string name) { throw new NotImplementedException(); }
			IEnumerable<EntityKey> IKBModelObjects.GetKeysDescending(DateTime fromTimestamp) { throw new NotImplementedException(); }
			IEnumerable<EntityKey> IKBModelObjects.GetKeysDescending(DateTime fromTimestamp, int count) { throw new NotImplementedException(); }
			KBObjectNameKey IKBModelObjects.GetName(EntityKey key) { throw new NotImplementedException(); }
			Guid IKBModelObjects.GetGuid(EntityKey key) { throw new NotImplementedException(); }
			EntityKey IKBModelObjects.GetNextKey(EntityKey fromKey) { throw new NotImplementedException(); }
			EntityKey IKBModelObjects.GetParentKey(EntityKey key) { throw new NotImplementedException(); }
			bool IKBModelObjects.GetPropertyValue<T>(EntityKey key, string propName, out T value) { throw new NotImplementedException(); }
			EntityKey IKBModelObjects.GetRootCompoundKey(EntityKey key, Guid ofType) { throw new NotImplementedException(); }
			KBObject IKBModelObjects.GetVersion(EntityKey key, int version) { throw new NotImplementedException(); }
			KBObject IKBModelObjects.GetVersion(EntityKey key, DateTime timestamp, bool evenIfDeleted) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetVersions(EntityKey key) { throw new NotImplementedException(); }
			IEnumerable<KBObject> IKBModelObjects.GetVersionsDesc(EntityKey key) { throw new NotImplementedException(); }
			bool IKBModelObjects.HasChildren(IKBObject parent) { throw new NotImplementedException(); }
			bool IKBModelObjects.HasChildren(IKBObject parent, Guid type) { throw new NotImplementedException(); }
			bool IKBModelObjects.ResolveByTypeName(Module fromModule, IEnumerable<Guid> type, string name, out ResolveResult result) { throw new NotImplementedException(); }
			bool IKBModelObjects.ResolveByTypeName(Module fromModule, IEnumerable<Guid> type, string name, out ResolveKeyResult result) { throw new NotImplementedException(); }
			bool IKBModelObjects.ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result) { throw new NotImplementedException(); }
			bool IKBModelObjects.ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result) { throw new NotImplementedException(); }
		}
	}
}
