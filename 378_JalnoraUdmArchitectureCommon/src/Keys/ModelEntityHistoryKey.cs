/*
 * Identifies one history entry of an entity in a model by model key, entity key and entry id. All
 * three decide equality, hashing and ordering, and the id properties near the top read and write
 * through the nested keys.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	[Serializable()]
	public class ModelEntityHistoryKey
	{
		/// <summary>
		/// A shared instance with writable setters; a ModelId or EntityId set on Empty changes it
		/// for every user.
		/// </summary>
		public static readonly ModelEntityHistoryKey Empty = new ModelEntityHistoryKey();

		protected int m_HistoryEntryId;
		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();
		
		//Constructors
		public ModelEntityHistoryKey() {}

		public ModelEntityHistoryKey(UdmModelKey udmModel, UdmEntityKey udmEntity, int historyEntryId)
		{
			m_UdmModelKey = udmModel;
			m_UdmEntityKey = udmEntity;
			m_HistoryEntryId = historyEntryId;
		}
		
		/// <summary>
		/// The copy holds the same nested key objects, so a ModelId set on the copy also changes
		/// the source.
		/// </summary>
		public ModelEntityHistoryKey(ModelEntityHistoryKey key) : this(key.UdmModelKey, key.UdmEntityKey, key.HistoryEntryId) {}

		//Properties
		public string KB { get { return UdmModelKey.KB; } }
		/// <summary>
		/// Writes into the nested model key, not into this object, so every key sharing that model
		/// key sees the new id.
		/// </summary>
		public int ModelId { get { return UdmModelKey.Id; } set { UdmModelKey.Id = value; } }
		public int EntityTypeId { get { return UdmEntityKey.TypeKey.Id; } set { UdmEntityKey.TypeKey.Id = value; } }
		public int EntityId { get { return UdmEntityKey.Id; } set { UdmEntityKey.Id = value; } }
		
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

		public int HistoryEntryId
		{
			get { return m_HistoryEntryId; }
			set { m_HistoryEntryId = value; }
		}

		#region Equality override and operators
		public override int GetHashCode()
		{
			return m_HistoryEntryId.GetHashCode() ^ m_UdmModelKey.GetHashCode() ^ m_UdmEntityKey.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// The same instance is equal; null and other runtime types are not; otherwise all
			// three parts must be equal.
			if (base.Equals(obj)) return true;
			
			if (obj == null) return false;
			if (GetType() != obj.GetType()) return false;	
			
			ModelEntityHistoryKey tmp = (ModelEntityHistoryKey)obj;
			return m_HistoryEntryId.Equals(tmp.HistoryEntryId) && m_UdmModelKey.Equals(tmp.UdmModelKey) && m_UdmEntityKey.Equals(tmp.UdmEntityKey);
		}

		public static bool operator == (ModelEntityHistoryKey left, ModelEntityHistoryKey right)
		{
			if ((object)left == null && (object)right == null)
				return true;
			
			if ((object)left == null)
				return false;

			return left.Equals(right);
		}
		
		public static bool operator != (ModelEntityHistoryKey left, ModelEntityHistoryKey right)
		{
			return !(left == right);
		}

		public int CompareTo(ModelEntityHistoryKey key)
		{
			if (key ==  null) throw new ArgumentNullException("key");
			int comparisson = 0;

			// Sorts by model key, then entity key, then entry id, so one entity's entries come out
			// together in id order.
			comparisson = this.UdmModelKey.CompareTo(key.UdmModelKey);
			if (comparisson != 0) return comparisson;

			comparisson = this.UdmEntityKey.CompareTo(key.UdmEntityKey);
			if (comparisson != 0) return comparisson;

			comparisson = HistoryEntryId.CompareTo(key.HistoryEntryId);
			return comparisson;
		
		}
		#endregion

	}
}
