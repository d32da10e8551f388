/*
 * Identifies one version of one entity by the entity key and a version id; equality, hashing and
 * ordering use just these two, and the getters below read ids and guids nested in the entity key.
 */
using System;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	[Serializable()]
	public class EntityVersionKey
	{
		/// <summary>
		/// One shared instance whose properties stay writable, so changes made through it reach
		/// every user.
		/// </summary>
		public static readonly EntityVersionKey Empty = new EntityVersionKey();

		protected int m_Id;
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();

		//Constructors
		public EntityVersionKey(){}

		public EntityVersionKey(UdmEntityKey udmEntity, int id)
		{
			m_UdmEntityKey = udmEntity;
			m_Id = id;
		}
		
		public EntityVersionKey(EntityVersionKey key) : this(key.UdmEntityKey, key.Id) {}
		//Properties
		public static EntityVersionKey CreateKey(string kb, int typeid, int entityId, int versionid)
		{
			// Builds the whole chain in one call: CreateKey(k, 4, 17, 2) gives KB k, EntityTypeId
			// 4, EntityId 17 and Version 2.
			return new EntityVersionKey( new UdmEntityKey( new EntityTypeKey(kb, typeid), entityId), versionid);
		}
		
		// Useful properties
		public string KB { get { return UdmEntityKey.TypeKey.KB; } }
		public int EntityTypeId { get { return UdmEntityKey.TypeKey.Id; } }
		public int EntityId { get { return UdmEntityKey.Id; } }
		public UdmEntityKey EntityKey { get { return UdmEntityKey; } }
		public int Version { get { return Id; } }
		/// <summary>
		/// These guids are read only for convenience; EntityTypeKey equality ignores its guid.
		/// </summary>
		public System.Guid EntityTypeGuid { get { return UdmEntityKey.TypeKey.GUID; } }
		public System.Guid EntityGuid { get { return UdmEntityKey.GUID; } }
		
		public UdmEntityKey UdmEntityKey
		{
			get { return m_UdmEntityKey; }
			set { m_UdmEntityKey = value; }
		}

		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		#region Equality override and operators
		public override int GetHashCode()
		{
			// An int's hash is the int itself, so version 2 adds 2 by XOR to the entity key's
			// hash.
			return m_Id.GetHashCode() ^ m_UdmEntityKey.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (base.Equals(obj)) return true;
			
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;	
			
			EntityVersionKey tmp = (EntityVersionKey)obj;
			return m_Id.Equals(tmp.Id) && m_UdmEntityKey.Equals(tmp.UdmEntityKey);
		}

		public static bool operator == (EntityVersionKey left, EntityVersionKey right)
		{
			if ((object)left == null && (object)right == null)
				return true;
			
			if ((object)left == null)
				return false;

			return left.Equals(right);
		}
		
		public static bool operator != (EntityVersionKey left, EntityVersionKey right)
		{
			return !(left == right);
		}

		public int CompareTo(EntityVersionKey key)
		{
			if (key ==  null) throw new ArgumentNullException("key");
			int comparisson = 0;

			// Orders by entity key first, then version id, so all versions of one entity sort
			// together in ascending order.
			comparisson = this.UdmEntityKey.CompareTo(key.UdmEntityKey);
			if (comparisson != 0) return comparisson;

			comparisson = Id.CompareTo(key.Id);
			return comparisson;
		
		}
		#endregion

	}
}
