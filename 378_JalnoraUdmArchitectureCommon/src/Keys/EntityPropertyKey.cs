/*
 * Identifies one property of one entity in one model by a model key, an entity key and a property
 * id. Equality, hashing and ordering all use these three parts and defer to the nested keys for
 * their share; the shortcut properties at the end read or write ids inside the nested keys.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	[Serializable()]
	public class EntityPropertyKey
	{
		/// <summary>
		/// One shared instance; since its properties are writable, a change made through it is seen
		/// by every user of Empty.
		/// </summary>
		public static readonly EntityPropertyKey Empty = new EntityPropertyKey();

		protected int m_PropertyId;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();

		//Constructors
		public EntityPropertyKey() {}

		public EntityPropertyKey(UdmModelKey udmModel, UdmEntityKey udmEntity, int propertyId)
		{
			m_UdmModelKey = udmModel;
			m_UdmEntityKey = udmEntity;
			m_PropertyId = propertyId;
		}
		
		/// <summary>
		/// Passes the nested key objects themselves, so the copy and the source share them and an
		/// EntityId set on one shows in both.
		/// </summary>
		public EntityPropertyKey(EntityPropertyKey key) : this(key.UdmModelKey, key.UdmEntityKey, key.PropertyId) {}
		//Properties

		public UdmModelKey UdmModelKey
		{
			get { return m_UdmModelKey; }
			set { m_UdmModelKey = value; }
		}

		public UdmEntityKey UdmEntityKey
		{
			get { return m_UdmEntityKey; }
			set { m_UdmEntityKey = value; }
		}

		public int PropertyId
		{
			get { return m_PropertyId; }
			set { m_PropertyId = value; }
		}

		//Methods
		#region Equality override and operators
		public override int GetHashCode()
		{
			return m_PropertyId.GetHashCode() ^ m_UdmModelKey.GetHashCode() ^ m_UdmEntityKey.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// The same instance is equal at once; null or any other runtime type, including a
			// subclass, is not equal.
			if (base.Equals(obj)) return true;
			
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;	
			
			EntityPropertyKey tmp = (EntityPropertyKey)obj;
			return m_PropertyId.Equals(tmp.PropertyId) && m_UdmModelKey.Equals(tmp.UdmModelKey) && m_UdmEntityKey.Equals(tmp.UdmEntityKey);
		}

		public static bool operator == (EntityPropertyKey left, EntityPropertyKey right)
		{
			if ((object)left == null && (object)right == null)
				return true;
			
			if ((object)left == null)
				return false;

			return left.Equals(right);
		}
		
		public static bool operator != (EntityPropertyKey left, EntityPropertyKey right)
		{
			return !(left == right);
		}

		public int CompareTo(EntityPropertyKey key)
		{
			// Orders by model key, then entity key, then property id; with equal model and entity
			// keys, id 3 sorts before id 5.
			if (key ==  null) throw new ArgumentNullException("key");
			int comparisson = 0;

			comparisson = this.UdmModelKey.CompareTo(key.UdmModelKey);
			if (comparisson != 0) return comparisson;

			comparisson = this.UdmEntityKey.CompareTo(key.UdmEntityKey);
			if (comparisson != 0) return comparisson;

			comparisson = this.PropertyId.CompareTo(key.PropertyId);
			return comparisson;
		
		}
		#endregion

		//Interesting properties associated with a Key. They help the rest of the system to understand
		//what has this class to do with.
		public string KB { get { return this.UdmModelKey.KB; } }
		public int EntityId { get { return this.UdmEntityKey.Id; } set { this.UdmEntityKey.Id = value; } }
		public int ModelId { get { return this.UdmModelKey.Id; } set { this.UdmModelKey.Id = value; } }
		public int EntityTypeId { get { return this.UdmEntityKey.TypeKey.Id; } set { this.UdmEntityKey.TypeKey.Id = value; } }
		
	}
}
