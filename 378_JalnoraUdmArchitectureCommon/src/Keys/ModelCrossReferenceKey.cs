/*
 * Identifies a reference inside a model from one entity to another, qualified by a link type and a
 * link detail id. All five parts take part in equality, hashing and ordering; the getters near the
 * top read the model id and the entity and type ids from the nested keys.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	[Serializable()]
	public class ModelCrossReferenceKey
	{
		/// <summary>
		/// A single shared instance with writable properties; a change made through it is seen by
		/// every user of Empty.
		/// </summary>
		public static readonly ModelCrossReferenceKey Empty = new ModelCrossReferenceKey();

		protected int m_LinkType;
		protected int m_LinkTypeDetailId;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_ToEntityKey = new UdmEntityKey();
		protected UdmEntityKey m_FromEntityKey = new UdmEntityKey();
		
		//Constructors
		public ModelCrossReferenceKey() {}

		/// <summary>
		/// The target entity comes before the source in this parameter list, so swapping them
		/// builds a different key.
		/// </summary>
		public ModelCrossReferenceKey(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity, int linkType, int linkTypeDetailId)
		{
			m_UdmModelKey = udmModel;
			m_ToEntityKey = toEntity;
			m_FromEntityKey = fromEntity;
			m_LinkType = linkType;
			m_LinkTypeDetailId = linkTypeDetailId;
		}
		
		/// <summary>
		/// Copies the five values; the model and entity keys are the same objects as in the source.
		/// </summary>
		public ModelCrossReferenceKey(ModelCrossReferenceKey key) : this(key.UdmModelKey, key.ToEntityKey, key.FromEntityKey, key.LinkType, key.LinkTypeDetailId) {}
		//Properties

		// Usefull properties
		public string KB { get { return UdmModelKey.KB; } }
		public int ModelId { get { return UdmModelKey.Id; } }
		public int ToEntityId { get { return ToEntityKey.Id; } }
		public int ToEntityTypeId { get { return ToEntityKey.TypeKey.Id; } }
		public int FromEntityId { get { return FromEntityKey.Id; } }
		public int FromEntityTypeId { get { return FromEntityKey.TypeKey.Id; } }
		
		public UdmModelKey UdmModelKey
		{
			get { return m_UdmModelKey; }
			set { m_UdmModelKey = value; }
		}

		public UdmEntityKey ToEntityKey
		{
			get { return m_ToEntityKey; }
			set { m_ToEntityKey = value; }
		}

		public UdmEntityKey FromEntityKey
		{
			get { return m_FromEntityKey; }
			set { m_FromEntityKey = value; }
		}

		public int LinkType
		{
			get { return m_LinkType; }
			set { m_LinkType = value; }
		}

		public int LinkTypeDetailId
		{
			get { return m_LinkTypeDetailId; }
			set { m_LinkTypeDetailId = value; }
		}

		#region Equality override and operators
		public override int GetHashCode()
		{
			// Five hashes joined by XOR; swapping ToEntityKey and FromEntityKey gives the same
			// hash, though Equals treats the two keys as different.
			return m_LinkType.GetHashCode() ^ m_LinkTypeDetailId.GetHashCode() ^ m_UdmModelKey.GetHashCode() ^ m_ToEntityKey.GetHashCode() ^ m_FromEntityKey.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// The same instance matches at once; otherwise the runtime types must be identical and
			// all five parts equal.
			if (base.Equals(obj)) return true;
			
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;	
			
			ModelCrossReferenceKey tmp = (ModelCrossReferenceKey)obj;
			return m_LinkType.Equals(tmp.LinkType) && m_LinkTypeDetailId.Equals(tmp.LinkTypeDetailId) && m_UdmModelKey.Equals(tmp.UdmModelKey) && m_ToEntityKey.Equals(tmp.ToEntityKey) && m_FromEntityKey.Equals(tmp.FromEntityKey);
		}

		public static bool operator == (ModelCrossReferenceKey left, ModelCrossReferenceKey right)
		{
			// The object casts avoid recursing into this operator; null equals only null.
			if ((object)left == null && (object)right == null)
				return true;
			
			if ((object)left == null)
				return false;

			return left.Equals(right);
		}
		
		public static bool operator != (ModelCrossReferenceKey left, ModelCrossReferenceKey right)
		{
			return !(left == right);
		}

		public int CompareTo(ModelCrossReferenceKey key)
		{
			if (key ==  null) throw new ArgumentNullException("key");
			int comparisson = 0;

			// Orders by model, then target entity, then source entity, then link type, then link
			// detail id; each later part only breaks ties.
			comparisson = this.UdmModelKey.CompareTo(key.UdmModelKey);
			if (comparisson != 0) return comparisson;

			comparisson = ToEntityKey.CompareTo(key.ToEntityKey);
			if (comparisson != 0) return comparisson;

			comparisson = FromEntityKey.CompareTo(key.FromEntityKey);
			if (comparisson != 0) return comparisson;

			comparisson = LinkType.CompareTo(key.LinkType);
			if (comparisson != 0) return comparisson;

			comparisson = LinkTypeDetailId.CompareTo(key.LinkTypeDetailId);
			return comparisson;
		
		}
		#endregion

	}
}
