/*
 * Pairs an entity key with the model it was read from, so the object can be fetched again through
 * GetObject. Equality and hashing look only at the entity key, so two instances from different
 * models with equal keys compare equal.
 */
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	public class KBObjectKey
	{
		private readonly EntityKey entityKey;
		private readonly KBModel model;

		public KBModel Model
		{
			get
			{
				return model;
			}
		}

		public EntityKey Key
		{
			get
			{
				return entityKey;
			}
		}

		public Guid Type
		{
			get
			{
				return entityKey.Type;
			}
		}

		public int Id
		{
			get
			{
				return entityKey.Id;
			}
		}

		public KBObjectKey(KBObject obj)
			: this(obj.Model, obj.Key)
		{
		}

		public KBObjectKey(KBModel model, EntityKey key)
		{
			this.model = model;
			entityKey = key;
		}

		public KBObject GetObject()
		{
			// Needs a non-null model, and the lookup runs on every call.
			return Model.Objects.Get(entityKey);
		}

		/// <summary>
		/// Falls back to the raw key text when no model was given.
		/// </summary>
		public override string ToString()
		{
			if (Model != null)
			{
				return KBModel.GetEntityFriendlyName(Key);
			}
			return Key.ToString();
		}

		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(this, obj))
			{
				return true;
			}
			if (obj is KBObjectKey)
			{
				KBObjectKey kBObjectKey = (KBObjectKey)obj;
				return entityKey == kBObjectKey.entityKey;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return entityKey.GetHashCode();
		}

		public static bool operator ==(KBObjectKey left, KBObjectKey right)
		{
			// object.Equals handles null on either side before calling the Equals override, so two
			// nulls are equal.
			return object.Equals(left, right);
		}

		public static bool operator !=(KBObjectKey left, KBObjectKey right)
		{
			return !object.Equals(left, right);
		}
	}
}
