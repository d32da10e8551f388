/*
 * Provides two model-facing types whose operations answer with fixed values instead of consulting
 * stored data. KBModelNone is a KBModel that discards saves and deletes and gives constant answers
 * to history and versioning questions. Its private NoneKBModelObjects implements IKBModelObjects
 * the same way. KBModelObjects<TKBObject> is a typed collection whose lookups likewise return
 * null, true or default. No type here keeps state, because the constructors ignore their
 * arguments, so results never depend on the knowledge base, the model or earlier calls, and no
 * call order is required.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The constructor hands kb and udmModel to KBModel, and the overrides below turn persistence
	/// into no-ops and constant answers.
	/// </summary>
	public class KBModelNone : KBModel
	{
		internal KBModelNone(KnowledgeBase kb, Jalnora.Udm.Architecture.Common.Objects.IUdmModel udmModel)
			: base(kb, udmModel)
		{
		}

		/// <summary>
		/// Returns without writing anything, so an entity saved through this model is not persisted
		/// here and preferences is ignored.
		/// </summary>
		protected override void SaveEntity(Entity entity, SavePreferences preferences)
		{
		}
		/// <summary>
		/// Deleting is likewise a no-op, and the entity is left untouched.
		/// </summary>
		protected override void DeleteEntity(Entity entity)
		{
		}
		/// <summary>
		/// Reports that history is supported regardless of the model's state.
		/// </summary>
		protected override bool SupportHistory()
		{
			return true;
		}
		/// <summary>
		/// Returns null rather than an empty sequence, so a caller that enumerates the result with
		/// foreach gets a NullReferenceException unless it checks first.
		/// </summary>
		public override IEnumerable<Model> GetAncestorsModels()
		{
			return null;
		}

		/// <summary>
		/// Answers true for any entity, including null, since the argument is never read.
		/// </summary>
		public override bool ShouldCreateNewVersion(Entity entity)
		{
			return true;
		}

		/// <summary>
		/// Object catalogue that answers every query with a constant: existence and children checks
		/// yield true, object, entity and key lookups yield null, and GetGuid yields Guid.Empty.
		/// The kb argument is not stored.
		/// </summary>
		private class NoneKBModelObjects : IKBModelObjects
		{
			public NoneKBModelObjects(KnowledgeBase kb)
			{
			}

			/// <summary>
			/// Both Exists overloads return true for any identifier or name, while Get returns null
			/// for the same identifier, so existence and retrieval answers here do not agree.
			/// </summary>
			bool IKBModelObjects.Exists(Guid guid, int id)
			{
				return true;
			}

			bool IKBModelObjects.Exists(Guid type, QualifiedName name)
			{
				return true;
			}

			KBObject IKBModelObjects.Get(EntityKey key)
			{
				return null;
			}

			KBObject IKBModelObjects.Get(Guid guid, QualifiedName name)
			{
				return null;
			}

			KBObject IKBModelObjects.Get(string type, QualifiedName name)
			{
				return null;
			}

			KBObject IKBModelObjects.Get(Guid guid)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetAll()
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetAll(Guid type)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetAllChildren(IKBObject parent, bool considerPatterns)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetAllChildren(IKBObject parent, HierarchyKind hierarchyKind)
			{
				return null;
			}

			IEnumerable<Entity> IKBModelObjects.GetAllEntities(Guid type)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByName(string partialName, Guid? type, string attributeName)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByPartialName(Guid type, string partialName)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByPartialName(IEnumerable<string> types, string partialName)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetByPropertyValue(string propName, object propValue)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetChildren(IKBObject parent)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetChildren(IKBObject parent, Guid type)
			{
				return null;
			}

			EntityKey IKBModelObjects.GetCompoundKey(EntityKey key)
			{
				return null;
			}

			IEnumerable<Entity> IKBModelObjects.GetEntities(Guid type, string attributeName)
			{
				return null;
			}

			IEnumerable<Entity> IKBModelObjects.GetEntitiesByPartialName(Guid type, string partialName)
			{
				return null;
			}

			Entity IKBModelObjects.GetEntity(Guid type, int id)
			{
				return null;
			}

			Entity IKBModelObjects.GetEntity(Guid guid)
			{
				return null;
			}
			/// <summary>
			/// Both enumerator methods return null, so foreach over this object throws a
			/// NullReferenceException as soon as it calls MoveNext.
			/// </summary>
			IEnumerator<KBObject> IEnumerable<KBObject>.GetEnumerator()
			{
				return null;
			}
			IEnumerator IEnumerable.GetEnumerator()
			{
				return null;
			}

			EntityKey IKBModelObjects.GetKey(Guid type, QualifiedName name)
			{
				return null;
			}

			EntityKey IKBModelObjects.GetKey(string type, QualifiedName name)
			{
				return null;
			}

			EntityKey IKBModelObjects.GetKey(Guid guid)
			{
				return null;
			}

			IEnumerable<EntityKey> IKBModelObjects.GetKeys()
			{
				return null;
			}

			IEnumerable<EntityKey> IKBModelObjects.GetKeys(Guid guid)
			{
				return null;
			}

			IEnumerable<EntityKey> IKBModelObjects.GetKeys(DateTime fromTime)
			{
				return null;
			}

			IEnumerable<EntityKey> IKBModelObjects.GetKeys(DateTime fromTime, int timeCycleId)
			{
				return null;
			}

			IEnumerable<EntityKey> IKBModelObjects.GetKeysByName(string partialName, Guid? type, string attributeName)
			{
				return null;
			}

			IEnumerable<EntityKey> IKBModelObjects.GetKeysDescending(DateTime fromTime)
			{
				return null;
			}

			IEnumerable<EntityKey> IKBModelObjects.GetKeysDescending(DateTime fromTime, int timeCycleId)
			{
				return null;
			}

			KBObjectNameKey IKBModelObjects.GetName(EntityKey key)
			{
				return null;
			}

			/// <summary>
			/// Guid is a value type and cannot be null, so this returns Guid.Empty for every key.
			/// </summary>
			Guid IKBModelObjects.GetGuid(EntityKey key)
			{
				return Guid.Empty;
			}

			EntityKey IKBModelObjects.GetNextKey(EntityKey key)
			{
				return null;
			}

			EntityKey IKBModelObjects.GetParentKey(EntityKey key)
			{
				return null;
			}
			/// <summary>
			/// Reports success while setting value to default(T), for example 0 for int or null for
			/// a reference type, so a caller that trusts the true result reads that default as the
			/// stored property value.
			/// </summary>
			bool IKBModelObjects.GetPropertyValue<T>(EntityKey key, string propName, out T value)
			{

				value = default(T);
				return true;
			}

			EntityKey IKBModelObjects.GetRootCompoundKey(EntityKey key, Guid type)
			{
				return null;
			}

			KBObject IKBModelObjects.GetVersion(EntityKey key, int version)
			{
				return null;
			}

			KBObject IKBModelObjects.GetVersion(EntityKey key, DateTime timestamp, bool olderOrEqual)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetVersions(EntityKey key)
			{
				return null;
			}

			IEnumerable<KBObject> IKBModelObjects.GetVersionsDesc(EntityKey key)
			{
				return null;
			}

			bool IKBModelObjects.HasChildren(IKBObject parent)
			{
				return true;
			}

			bool IKBModelObjects.HasChildren(IKBObject parent, Guid type)
			{
				return true;
			}

			/// <summary>
			/// All four resolve methods return true with a null result, so a caller that branches
			/// on the return value and then reads result members dereferences null.
			/// </summary>
			bool IKBModelObjects.ResolveByTypeName(Module fromModule, IEnumerable<Guid> typeDescriptors, string name, out ResolveResult result)
			{
				result = null;
				return true;
			}

			bool IKBModelObjects.ResolveByTypeName(Module fromModule, IEnumerable<Guid> typeDescriptors, string name, out ResolveKeyResult result)
			{
				result = null;
				return true;
			}

			bool IKBModelObjects.ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result)
			{
				result = null;
				return true;
			}

			bool IKBModelObjects.ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result)
			{
				result = null;
				return true;
			}
		}
	}

	/// <summary>
	/// Generic collection constrained to KBObject. The constructor does not keep model, so every
	/// instance behaves the same whatever model or TKBObject it is built with.
	/// </summary>
	public class KBModelObjects<TKBObject> : IEnumerable<TKBObject> where TKBObject : KBObject
	{
		public KBModelObjects(KBModel model)
		{
		}

		/// <summary>
		/// Returns null, and no member of this class reads it.
		/// </summary>
		private IKBModelObjects Objects
		{
			get
			{
				return null;
			}
		}

		#region Public API
		/// <summary>
		/// GetAll, Get, GetByName and the other query methods all return null for any argument,
		/// including a null module or name.
		/// </summary>
		public IEnumerable<TKBObject> GetAll()
		{
			return null;
		}

		public IEnumerable<TKBObject> GetAll(Module module)
		{
			return null;
		}

		public TKBObject Get(int id)
		{
			return null;
		}

		public TKBObject Get(QualifiedName name)
		{
			return null;
		}

		public TKBObject Get(Guid guid)
		{
			return null;
		}

		/// <summary>
		/// Like the catalogue's resolvers, both overloads report success while leaving result null.
		/// </summary>
		public bool ResolveName(Module fromModule, string name, out ResolveResult result)
		{
			result = null;
			return true;
		}

		public bool ResolveName(Module fromModule, string name, out ResolveKeyResult result)
		{
			result = null;
			return true;
		}

		/// <summary>
		/// Returns true for every name, while GetKey returns null for that same name.
		/// </summary>
		public bool Exists(QualifiedName name)
		{
			return true;
		}

		public IEnumerable<TKBObject> GetByComposition(Guid type, Guid keysType, IEnumerable<int> keys)
		{
			return null;
		}

		/// <summary>
		/// Sets value to default(T) and reports true for any id, so 0, negative or unknown ids look
		/// like found properties.
		/// </summary>
		public bool GetPropertyValue<T>(int id, string propName, out T value)
		{
			value = default(T);
			return true;
		}

		public IEnumerable<TKBObject> GetByName(string name)
		{
			return null;
		}

		public IEnumerable<TKBObject> GetByPartialName(string partialName)
		{
			return null;
		}

		public IEnumerable<TKBObject> GetByPropertyValue(string propName, object propValue)
		{
			return null;
		}

		public EntityKey GetKey(QualifiedName name)
		{
			return null;
		}

		public IEnumerable<EntityKey> GetKeys()
		{
			return null;
		}

		public IEnumerable<EntityKey> GetKeysByName(string name)
		{
			return null;
		}

		public TKBObject GetVersion(int id, int version)
		{
			return null;
		}
		#endregion //Public API

		#region IEnumerable<TKBObject> members
		/// <summary>
		/// Both the generic and non-generic enumerators return null, so foreach or LINQ over this
		/// collection fails on the null enumerator.
		/// </summary>
		public IEnumerator<TKBObject> GetEnumerator()
		{
			return null;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return null;
		}
		#endregion //IEnumerable<TKBObject> members
	}
}
