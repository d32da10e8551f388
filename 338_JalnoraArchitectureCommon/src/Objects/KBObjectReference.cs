/*
 * Holds a reference to a knowledge-base object in one of two forms: a resolved entity key, or a
 * name key (type plus qualified name) for an object that was not found. Setting the entity key or
 * the object drops the name key. GetKBObject with keepCached turns a name-only reference into a
 * resolved one once the object is found. Lookups without an explicit model go through the current
 * data manager, and a custom Kmw serializer writes only the references that resolve there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBObjectReferenceKmwSerializer : KmwElementSerializer
	{
		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
		{
			KBObjectReference kBObjectReference = (KBObjectReference)value;
			KBObject kBObject = kBObjectReference.KBObject;
			// References that don't resolve in the current model write nothing and report false to
			// the caller.
			if (kBObject == null)
			{
				return false;
			}
			KBObjectKmwLink kBObjectKmwLink = new KBObjectKmwLink(null);
			// The element is written from a reference rebuilt from the object, after the link that
			// collects that object has been set on the writer and queued to it.
			KBObjectReference value2 = new KBObjectReference(kBObject);
			kBObjectKmwLink.CollectKBObject(kBObject, false, false, true, true);
			KBObjectKmwLink.Set(kBObjectKmwLink, writer);
			KBObjectKmwLink.Enqueue(kBObjectKmwLink, writer);
			writer.WriteElement("ObjectReference", value2);
			return true;
		}
	}

	[CustomPropertyFeel(Suggest = true, AutoCompleteSource = AutoCompleteSource.CustomSource)]
	[TypeConverter(typeof(KBObjectReferenceConverter))]
	[KmwElement(Name = "ObjectReference", CustomSerializerType = typeof(KBObjectReferenceKmwSerializer))]
	[Serializable]
	public class KBObjectReference : IHasEntityReferences, ISerializable
	{
		/// <summary>
		/// Shared empty reference with both keys null, so IsNone is true for it.
		/// </summary>
		private static KBObjectReference none;

		private EntityKey entityKey;

		private KBObjectNameKey missingObjectKey;

		public static KBObjectReference None
		{
			get
			{
				return none;
			}
		}

		public EntityKey EntityKey
		{
			get
			{
				return entityKey;
			}
			set
			{
				entityKey = value;
				missingObjectKey = null;
			}
		}

		internal KBObjectNameKey MissingObjectKey
		{
			get
			{
				return missingObjectKey;
			}
		}

		internal KBObject KBObject
		{
			get
			{
				DataManager currentDataManager = DevService.CurrentDataManager;
				if (currentDataManager == null)
				{
					return null;
				}
				// The lookup runs against the current model on every read; with no data manager
				// the result is null.
				KBObject kBObject = (KBObject)currentDataManager.CurrentModel.Objects.Get(entityKey);
				if (kBObject != null)
				{
					return kBObject;
				}
				return null;
			}
			set
			{
				entityKey = ((value != null) ? value.Key : null);
				missingObjectKey = null;
			}
		}

		public Guid Type
		{
			get
			{
				if (entityKey != null)
				{
					return entityKey.Type;
				}
				return KBObjectReferenceConverter.UnknownType;
			}
		}

		public string KeyString
		{
			get
			{
				if (EntityKey != null)
				{
					return EntityKey.ToString();
				}
				return MissingObjectKey.ToString();
			}
		}

		static KBObjectReference()
		{
			none = new KBObjectReference();
		}

		public static bool IsNone(KBObjectReference kbObjRef)
		{
			if (kbObjRef != null)
			{
				// A null reference also counts as none.
				return kbObjRef.EntityKey == null && kbObjRef.MissingObjectKey == null;
			}
			return true;
		}

		public KBObjectReference()
		{
		}

		public KBObjectReference(EntityKey key)
		{
			entityKey = key;
		}

		public KBObjectReference(KBObject kbObject)
		{
			KBObject = kbObject;
		}

		public KBObjectReference(KBObjectNameKey missingObject)
		{
			missingObjectKey = missingObject;
		}

		protected KBObjectReference(SerializationInfo info, StreamingContext context)
		{
			// These entry names must match the ones written in GetObjectData.
			entityKey = (EntityKey)info.GetValue("rmKaYDxIr1", typeof(EntityKey));
			missingObjectKey = (KBObjectNameKey)info.GetValue("tMwajbT3t0", typeof(KBObjectNameKey));
		}

		public override string ToString()
		{
			if (!IsNone(this))
			{
				return GetFullQualifiedName(DevService.CurrentModel);
			}
			return string.Empty;
		}

		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(this, obj))
			{
				return true;
			}
			if (obj is KBObjectReference)
			{
				KBObjectReference kBObjectReference = (KBObjectReference)obj;
				// A resolved reference never equals a name-only one, even when the name would find
				// the same object.
				if (EntityKey != null)
				{
					if (kBObjectReference.EntityKey != null)
					{
						return EntityKey.Equals(kBObjectReference.EntityKey);
					}
					return false;
				}
				if (kBObjectReference.EntityKey == null)
				{
					return object.Equals(MissingObjectKey, kBObjectReference.MissingObjectKey);
				}
				return false;
			}
			return false;
		}

		public static bool operator ==(KBObjectReference left, KBObjectReference right)
		{
			return object.Equals(left, right);
		}

		public static bool operator !=(KBObjectReference left, KBObjectReference right)
		{
			return !object.Equals(left, right);
		}

		public override int GetHashCode()
		{
			// For a name-only reference, Type is UnknownType (Guid.Empty), so the XOR mixes in a
			// constant.
			object keyValue = (object)entityKey ?? missingObjectKey;
			return ((keyValue != null) ? keyValue.GetHashCode() : 0) ^ Type.GetHashCode();
		}

		public string GetName(KBModel model)
		{
			KBObject kBObject = GetKBObject(model);
			if (kBObject != null)
			{
				return kBObject.Name;
			}
			// Unresolved references fall back to the name stored in the name key.
			if (missingObjectKey != null)
			{
				return missingObjectKey.ObjectName;
			}
			return string.Empty;
		}

		public string GetFullQualifiedName(KBModel model)
		{
			if (IsNone(this))
			{
				return string.Empty;
			}
			KBObject kBObject = GetKBObject(model);
			if (kBObject != null)
			{
				return kBObject.QualifiedName.ToString();
			}
			if (missingObjectKey != null)
			{
				// A name-only reference returns only the object-name part of its qualified name.
				return missingObjectKey.QualifiedName.ObjectName;
			}
			return string.Empty;
		}

		public KBObject GetKBObject(KBModel model)
		{
			return GetKBObject(model, keepCached: false);
		}

		public KBObject GetKBObject(KBModel model, bool keepCached)
		{
			if (entityKey != null)
			{
				// A key from another model gives null without trying any name lookup.
				if (entityKey.Model != model)
				{
					return null;
				}
				return model.Objects.Get(entityKey);
			}
			KBObject kBObject = null;
			if (missingObjectKey != null)
			{
				kBObject = model.Objects.Get(missingObjectKey.TypeDescriptor.Type, missingObjectKey.QualifiedName);
				// With keepCached, the found key is stored through the EntityKey setter, which
				// also clears the name key, so this reference changes and later lookups go by key.
				if (kBObject != null && keepCached)
				{
					EntityKey = kBObject.Key;
				}
			}
			return kBObject;
		}

		public virtual IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			// Name-only references report no entity references.
			if (EntityKey != null)
			{
				yield return new EntityReferenceTo(EntityKey);
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("rmKaYDxIr1", entityKey);
			info.AddValue("tMwajbT3t0", missingObjectKey);
		}
	}
}
