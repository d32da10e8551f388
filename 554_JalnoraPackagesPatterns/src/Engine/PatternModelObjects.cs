using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.Patterns.Engine
{
	/// <summary>
	/// Objects factory for pattern model
	/// </summary>
	internal class PatternModelObjects : KBVirtualModelObjects
	{
		/// <summary>
		/// The clone whose objects are overridden; lookup keys are always built against this model.
		/// </summary>
		readonly KBModel m_Model;
		/// <summary>
		/// Name resolution uses this model instead of m_Model, so references resolve from the
		/// pattern model side.
		/// </summary>
		readonly KBModel m_ImportModel; // The model against where refernces will be resolved
		readonly Dictionary<KBObjectNameKey, PatternModelObject> m_InsertedObjects;
		/// <summary>
		/// Maps an object's old name key to its new one, so lookups by the old name reach the
		/// renamed object.
		/// </summary>
		readonly Dictionary<KBObjectNameKey, KBObjectNameKey> m_RenamedObjects;

		public PatternModelObjects(KBModel baseModel, KBModel importModel)
			: base(baseModel)
		{
			m_Model = baseModel;
			m_ImportModel = importModel;
			m_InsertedObjects = new Dictionary<KBObjectNameKey, PatternModelObject>();
			m_RenamedObjects = new Dictionary<KBObjectNameKey, KBObjectNameKey>();
		}

		public void AddObject(PatternObject patternObject, KBObject kbObject)
		{
			KBObjectNameKey key = new KBObjectNameKey(kbObject);
			// Adding the same name key twice replaces the earlier entry; the last object added
			// wins.
			m_InsertedObjects[key] = new PatternModelObject(patternObject, kbObject);
		}

		public void RenameObject(PatternObject patternObject, KBObject kbObject, string newName)
		{
			KBObjectNameKey key = new KBObjectNameKey(kbObject);
			KBObjectNameKey newKey = new KBObjectNameKey(kbObject.Model, kbObject.Type, new QualifiedName(kbObject.Module, newName));
			// After a rename both the old and the new name find the object, since the old key is
			// redirected and the new key holds it.
			m_RenamedObjects[key] = newKey;
			m_InsertedObjects[newKey] = new PatternModelObject(patternObject, kbObject);
		}

		public void Reset()
		{
			m_InsertedObjects.Clear();
			m_RenamedObjects.Clear();
		}

		/// <summary>
		/// Get an object from the model
		/// </summary>
		/// <param name="type"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public override KBObject Get(Guid type, QualifiedName name)
		{
			// Search among pattern objects taking the renaming into account
			// and return the pattern object
			KBObjectNameKey key = new KBObjectNameKey(m_Model, type, name);
			// Only one level of renaming is followed; a key renamed twice is not chained.
			if (m_RenamedObjects.ContainsKey(key))
				key = m_RenamedObjects[key];
			PatternModelObject patternModelObject;
			// Inserted pattern objects take precedence over objects of the same name in the base
			// collection.
			if (m_InsertedObjects.TryGetValue(key, out patternModelObject))
			{
				BeforeReturnObject(patternModelObject);
				return patternModelObject.KBObject;
			}

			// If not found, asks for it into the persistent model
			return Base.Get(type, name);
		}

		/// <summary>
		/// Get an object from the model
		/// </summary>
		/// <param name="objNamespace"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public override KBObject Get(string objNamespace, QualifiedName name)
		{
			// Search among pattern objects and return the pattern object
			foreach (KeyValuePair<KBObjectNameKey, PatternModelObject> item in m_InsertedObjects)
			{
				// This overload scans every inserted object, so its cost grows with the number of
				// inserted objects.
				if (item.Key.QualifiedName.Equals(name) && StringComparer.InvariantCulture.Equals(objNamespace, item.Key.TypeDescriptor.Namespace))
				{
					BeforeReturnObject(item.Value);
					return item.Value.KBObject;
				}
			}

			// Search among rest of model objects
			KBObject kbObject = this.Base.Get(objNamespace, name);
			if (kbObject != null)
				return kbObject;

			return null;
		}

		/// <summary>
		/// Gets the key of an object from its attibutes
		/// </summary>
		/// <param name="type"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public override EntityKey GetKey(Guid type, QualifiedName name)
		{
			// Goes through Get so renames and pattern-object precedence also apply to key lookups.
			KBObject kbObject = Get(type, name);
			if (kbObject != null)
				return kbObject.Key;
			return null;
		}

		/// <summary>
		/// Gets the key of an object from its attibutes
		/// </summary>
		/// <param name="objNamespace"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public override EntityKey GetKey(string objNamespace, QualifiedName name)
		{
			KBObject kbObject = Get(objNamespace, name);
			if (kbObject != null)
				return kbObject.Key;
			return null;
		}

		/// <summary>
		/// Checks whether an object exists or not
		/// </summary>
		/// <param name="type"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public override bool Exists(Guid type, QualifiedName name)
		{
			return GetKey(type, name) != null;
		}

		private void BeforeReturnObject(PatternModelObject pmObject)
		{
			// Before returning the object, save the Header if not saved
			// XPath search requires header information
			if (pmObject.KBObject.Id == 0)
				pmObject.KBObject.SaveHeader();
		}

		#region IKBModelObjects Members

		public override IEnumerable<KBObject> GetByName(string @namespace, Guid? type, string name)
		{
			// Name comparison ignores case, while the Get overload by namespace compares names
			// with QualifiedName equality.
			IEnumerable<PatternModelObject> patternSource = m_InsertedObjects.Values
				.Where(o => (!type.HasValue || o.KBObject.Type == type.Value))
				.Where(o => (String.IsNullOrEmpty(@namespace) || KBObjectDescriptor.Get(o.KBObject.Type).Namespace == @namespace))
				.Where(o => String.Equals(o.KBObject.Name, name, StringComparison.InvariantCultureIgnoreCase));
			return EnumerateObjects(patternSource, Base.GetByName(@namespace, type, name));
		}

		IEnumerable<KBObject> EnumerateObjects(IEnumerable<PatternModelObject> patternSource, IEnumerable<KBObject> kbSource)
		{
			// Records pattern object keys so a base object with the same key is not returned a
			// second time.
			Dictionary<EntityKey, bool> alreadyVisited = new Dictionary<EntityKey, bool>();

			foreach (PatternModelObject pmObject in patternSource)
			{
				BeforeReturnObject(pmObject);
				alreadyVisited[pmObject.KBObject.Key] = true;

				yield return pmObject.KBObject;
			}

			// Base objects are yielded after every pattern object, so callers see pattern objects
			// first.
			foreach (KBObject kbObject in kbSource)
			{
				if (!alreadyVisited.ContainsKey(kbObject.Key))
				{
					yield return kbObject;
				}
			}
		}

		public override IEnumerable<EntityKey> GetKeysByName(string @namespace, Guid? type, string name)
		{
			return GetByName(@namespace, type, name).Select(obj => obj.Key);
		}

		public override bool ResolveName(Module fromModule, Guid? type, string name, out ResolveResult result)
		{
			// Use m_ImportModel instead m_Model
			return ObjectNameResolver.Resolve(m_ImportModel, fromModule, type, name, out result);
		}

		public override bool ResolveName(Module fromModule, Guid? type, string name, out ResolveKeyResult result)
		{
			// Use m_ImportModel instead m_Model
			return ObjectNameResolver.Resolve(m_ImportModel, fromModule, type, name, out result);
		}

		public override bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveResult result)
		{
			// Use m_ImportModel instead m_Model
			return ObjectNameResolver.ResolvePossibleTypes(m_ImportModel, fromModule, types, name, out result);
		}

		public override bool ResolveByTypeName(Module fromModule, IEnumerable<Guid> types, string name, out ResolveKeyResult result)
		{
			// Use m_ImportModel instead m_Model
			return ObjectNameResolver.ResolvePossibleTypes(m_ImportModel, fromModule, types, name, out result);
		}
		#endregion 

		/// <summary>
		/// Overrides the KBModelObject.
		/// Represents a new pattern object.
		/// The pattern generates the objects in memory (not persisted in the database).
		/// This class link the pattern definition with the new KBObject to be used
		/// while resolving references from the temporary pattern model.
		/// </summary>
		class PatternModelObject
		{
			/// <summary>
			/// The inserted pattern model object
			/// </summary>
			public KBObject KBObject { get; private set; }

			/// <summary>
			/// The pattern model definition giving access to imported resources
			/// </summary>
			public PatternObject PatternObject { get; private set; }

			public PatternModelObject(PatternObject patternObject, KBObject kbObject)
			{
				KBObject = kbObject;
				PatternObject = patternObject;
			}
		}
	}
}
