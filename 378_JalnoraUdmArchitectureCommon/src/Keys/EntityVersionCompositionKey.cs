/*
 * Pairs a component entity version key with a compound entity version key to identify one
 * composition entry. Equality, hashing and ordering use both keys, the shortcut getters read ids
 * nested inside them, and KB is taken from the component side only.
 */
using System;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	[Serializable()]
	public class EntityVersionCompositionKey
	{
		public static readonly EntityVersionCompositionKey Empty = new EntityVersionCompositionKey();
		protected EntityVersionKey m_ComponentEntityVersionKey = new EntityVersionKey();
		/// <summary>
		/// Fresh default keys, so Equals and GetHashCode on a parameterless-constructed key do not
		/// meet a null here.
		/// </summary>
		protected EntityVersionKey m_CompoundEntityVersionKey = new EntityVersionKey();
		
		//Constructors
		public EntityVersionCompositionKey() {}

		public EntityVersionCompositionKey(EntityVersionKey componentEntityVersion, EntityVersionKey compoundEntityVersion)
		{
			m_ComponentEntityVersionKey = componentEntityVersion;
			m_CompoundEntityVersionKey = compoundEntityVersion;
		}

		/// <summary>
		/// Shares the two version key objects with the source rather than cloning them.
		/// </summary>
		public EntityVersionCompositionKey(EntityVersionCompositionKey key) : this(key.ComponentEntityVersionKey, key.CompoundEntityVersionKey) {}
		//Properties
		
		// Useful properties
		public string KB { get { return ComponentEntityVersionKey.UdmEntityKey.TypeKey.KB; } }

		#region ComponentEntity properties
		public int ComponentEntityId { get { return ComponentEntityVersionKey.UdmEntityKey.Id; } }
		public int ComponentEntityTypeId { get { return ComponentEntityVersionKey.UdmEntityKey.TypeKey.Id; } }
		public int ComponentEntityVersionId { get { return ComponentEntityVersionKey.Id; } }
		#endregion

		#region CompoundEntity properties
		public int CompoundEntityId { get { return CompoundEntityVersionKey.UdmEntityKey.Id; } }
		public int CompoundEntityTypeId { get { return CompoundEntityVersionKey.UdmEntityKey.TypeKey.Id; } }
		public int CompoundEntityVersionId { get { return CompoundEntityVersionKey.Id; } }
		#endregion

		public EntityVersionKey ComponentEntityVersionKey
		{
			get { return m_ComponentEntityVersionKey; }
			set { m_ComponentEntityVersionKey = value; }
		}

		public EntityVersionKey CompoundEntityVersionKey
		{
			get { return m_CompoundEntityVersionKey; }
			set { m_CompoundEntityVersionKey = value; }
		}

		#region Equality override and operators
		public override int GetHashCode()
		{
			// XOR is symmetric, so a key and the one with component and compound swapped always
			// hash alike; Equals still tells them apart.
			return m_CompoundEntityVersionKey.GetHashCode() ^ m_ComponentEntityVersionKey.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// Only the same runtime type can match; both version keys must then be equal, checked
			// through their own Equals.
			if (base.Equals(obj)) return true;
			
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;	
			
			EntityVersionCompositionKey tmp = (EntityVersionCompositionKey)obj;
			return m_CompoundEntityVersionKey.Equals(tmp.CompoundEntityVersionKey) && m_ComponentEntityVersionKey.Equals(tmp.ComponentEntityVersionKey);
		}

		public static bool operator == (EntityVersionCompositionKey left, EntityVersionCompositionKey right)
		{
			// Casting to object keeps the null tests from calling this operator again; a null left
			// side equals only a null right side.
			if ((object)left == null && (object)right == null)
				return true;
			
			if ((object)left == null)
				return false;

			return left.Equals(right);
		}
		
		public static bool operator != (EntityVersionCompositionKey left, EntityVersionCompositionKey right)
		{
			return !(left == right);
		}

		public int CompareTo(EntityVersionCompositionKey key)
		{
			// Orders by the component version key first and falls back to the compound key only on
			// a tie.
			if (key ==  null) throw new ArgumentNullException("key");
				
			int comparisson = 0;

			comparisson = ComponentEntityVersionKey.CompareTo(key.ComponentEntityVersionKey);
			if (comparisson != 0) return comparisson;
			comparisson = CompoundEntityVersionKey.CompareTo(key.CompoundEntityVersionKey);
			return comparisson;
		
		}
		#endregion

	}
}
