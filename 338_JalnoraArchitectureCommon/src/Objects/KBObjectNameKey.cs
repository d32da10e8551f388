/*
 * Identifies an object by its type guid plus its qualified name instead of a numeric key, so it
 * can name an object that is not present in a model. The qualified name is rebound to the given
 * model at construction, and guid:name text is parsed through the reference converter. Equality
 * and hashing combine type and qualified name, while ordering is delegated to a comparer built for
 * the key's model.
 */
using System;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBObjectNameKey : IComparable, IComparable<KBObjectNameKey>
	{
		private readonly Guid objectType;

		private readonly QualifiedName objectQualifiedName;

		public KBModel Model
		{
			get
			{
				return objectQualifiedName.Model;
			}
		}

		public Guid Type
		{
			get
			{
				return objectType;
			}
		}

		public KBObjectDescriptor TypeDescriptor
		{
			get
			{
				return KBObjectDescriptor.Get(Type);
			}
		}

		public QualifiedName QualifiedName
		{
			get
			{
				return objectQualifiedName;
			}
		}

		public string ObjectName
		{
			get
			{
				return objectQualifiedName.ObjectName;
			}
		}

		public KBObjectNameKey(IKBObject kbObject)
			: this((kbObject as KBObject)?.Model, kbObject.TypeDescriptor.Id, kbObject.QualifiedName)
		{
		}

		public KBObjectNameKey(KBModel model, Guid type, QualifiedName qualifiedName)
		{
			objectType = type;
			objectQualifiedName = new QualifiedName(model, qualifiedName);
		}

		public static bool TryParse(string s, KBModel model, out KBObjectNameKey key)
		{
			Guid type;
			string name;
			// A null string is rejected here before it reaches the composite-key parser, which
			// would dereference it.
			if (s == null || !KBObjectReferenceConverter.GetObjectInfoFromCompositeKey(s, out type, out name))
			{
				key = null;
				return false;
			}
			key = new KBObjectNameKey(model, type, new QualifiedName(model, name));
			return true;
		}

		/// <summary>
		/// Uses the type guid, not the descriptor name, so this text differs from GetFullName and
		/// TryParse reads it back.
		/// </summary>
		public override string ToString()
		{
			return TypeDescriptor.Type.ToString() + ":" + objectQualifiedName.ToString();
		}

		public string GetFullName()
		{
			return TypeDescriptor.Name + ":" + objectQualifiedName.ToString();
		}

		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(this, obj))
			{
				return true;
			}
			if (obj is KBObjectNameKey)
			{
				KBObjectNameKey kBObjectNameKey = (KBObjectNameKey)obj;
				if (objectType == kBObjectNameKey.objectType)
				{
					return objectQualifiedName.Equals(kBObjectNameKey.objectQualifiedName);
				}
				return false;
			}
			return false;
		}

		public int CompareTo(object obj)
		{
			if (obj is KBObjectNameKey)
			{
				return CompareTo((KBObjectNameKey)obj);
			}
			// Anything that is not a name key, null included, makes this key sort after it.
			return 1;
		}

		public int CompareTo(KBObjectNameKey other)
		{
			// A new comparer is built for this key's model on every comparison.
			KBObjectKeyComparer kBObjectKeyComparer = new KBObjectKeyComparer(this.Model);
			return kBObjectKeyComparer.Compare(this, other);
		}

		public override int GetHashCode()
		{
			// Equal keys share both type and qualified name, so this XOR stays consistent with
			// Equals as long as QualifiedName hashes consistently with its own Equals.
			return objectType.GetHashCode() ^ objectQualifiedName.GetHashCode();
		}

		public static bool operator ==(KBObjectNameKey left, KBObjectNameKey right)
		{
			return object.Equals(left, right);
		}

		public static bool operator !=(KBObjectNameKey left, KBObjectNameKey right)
		{
			return !object.Equals(left, right);
		}
	}
}
