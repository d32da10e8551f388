using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	/// <summary>
	/// Key of an entity type within a knowledge base; the KB name takes part in equality.
	/// </summary>
	[Serializable()]
	public class EntityTypeKey
	{
		/// <summary>
		/// KB stays null here, so hashing or comparing Empty throws NullReferenceException.
		/// </summary>
		public static readonly EntityTypeKey Empty = new EntityTypeKey();
		protected int m_Id;
		protected string m_KB;
		
		//Constructors
		public EntityTypeKey() {}

		public EntityTypeKey(string kB, int id)
		{
			m_Id = id;
			m_KB = kB;
		}
		
		public EntityTypeKey(EntityTypeKey key) : this(key.KB, key.Id){}

		//Properties
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}

		/// <summary>
		/// The type's global identifier; it takes no part in equality, which goes by KB and id.
		/// </summary>
		public Guid GUID { get; set; }

		public string KB
		{
			get { return m_KB; }
			set { m_KB = value; }
		}

		/// <summary>
		/// The Guid of the type with this key in the model's knowledge base; the key's own Guid when
		/// the knowledge base does not know the type.
		/// </summary>
		public static Guid FromUdmKey(Jalnora.Udm.Framework.Model model, EntityTypeKey key)
		{
			return FromUdmKey(model.KB, key);
		}

		public static Guid FromUdmKey(Jalnora.Udm.Framework.UdmKnowledgeBase kb, EntityTypeKey key)
		{
			var entityType = kb.Tools.TypeTable.GetEntityTypeById(key.Id);
			return entityType != null ? entityType.GUID : key.GUID;
		}

		#region Equality override and operators
		public override int GetHashCode()
		{
			// Needs KB set; a null KB throws here.
			return m_Id.GetHashCode() ^ m_KB.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (base.Equals(obj)) return true;
			
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;	
			
			EntityTypeKey tmp = (EntityTypeKey)obj;
			return m_Id.Equals(tmp.Id) && m_KB.Equals(tmp.KB);
		}

		public static bool operator == (EntityTypeKey left, EntityTypeKey right)
		{
			if ((object)left == null && (object)right == null)
				return true;
			
			if ((object)left == null)
				return false;

			return left.Equals(right);
		}
		
		public static bool operator != (EntityTypeKey left, EntityTypeKey right)
		{
			return !(left == right);
		}

		public int CompareTo(EntityTypeKey key)
		{
			if (key ==  null) throw new ArgumentNullException("key");
			int comparisson = 0;
			// Ordinal order is not guaranteed; string CompareTo follows the current culture.
			comparisson = KB.CompareTo(key.KB);
			if (comparisson != 0) return comparisson;
			comparisson = Id.CompareTo(key.Id);
			return comparisson;
		}
		#endregion
	}
}
