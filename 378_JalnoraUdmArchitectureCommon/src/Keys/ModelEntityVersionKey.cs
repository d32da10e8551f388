using System;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	/// <summary>
	/// Summary description for ModelEntityVersionKey
	/// </summary>
	[Serializable]
	public class ModelEntityVersionKey
	{
		/// <summary>
		/// Shared default instance. Its nested keys are empty objects with a null KB.
		/// </summary>
		public static readonly ModelEntityVersionKey Empty = new ModelEntityVersionKey();

		/// <summary>
		/// Passes the same kb to both the model key and the entity type key, so only this path
		/// keeps the two KB values equal.
		/// </summary>
		public static ModelEntityVersionKey CreateKey(string kb, int modelid, int typeid, int entityid)
		{
			return new ModelEntityVersionKey(new UdmModelKey(kb, modelid), new UdmEntityKey(new EntityTypeKey(kb, typeid), entityid));
		}

		/// <summary>
		/// Only the model key's KB is exposed. The entity type's KB is ignored here.
		/// </summary>
		public string KB { get { return this.UdmModelKey.KB; } }
		public int ModelId
		{
			// Writes through to the nested UdmModelKey, which may be shared with the object it
			// came from.
			get { return this.UdmModelKey.Id; }
			set { this.UdmModelKey.Id = value; }
		}
		public int EntityTypeId
		{
			get { return this.UdmEntityKey.TypeKey.Id; }
			set { this.UdmEntityKey.TypeKey.Id = value; }
		}
		public int EntityId
		{
			get { return this.UdmEntityKey.Id; }
			set { this.UdmEntityKey.Id = value; }
		}

		protected UdmModelKey m_UdmModelKey = new UdmModelKey();
		protected UdmEntityKey m_UdmEntityKey = new UdmEntityKey();

		public ModelEntityVersionKey()
		{
			// Do nothing
		}

		/// <summary>
		/// Keeps the passed key objects by reference. Later changes through ModelId or EntityId are
		/// visible to anyone else holding them.
		/// </summary>
		public ModelEntityVersionKey(UdmModelKey udmModel, UdmEntityKey udmEntity)
		{
			m_UdmModelKey = udmModel;
			m_UdmEntityKey = udmEntity;
		}

		public ModelEntityVersionKey(ModelEntityVersionKey key): this(key.UdmModelKey, key.UdmEntityKey)
		{
		}
		/// <summary>
		/// Represents the key of the relation between the UdmModel and the UdmEntity, this spcreifies
		/// the model version who has the custom information and the entity version in qustion.
		/// </summary>
		public UdmModelKey UdmModelKey
		{
			get { return m_UdmModelKey; }
			set { m_UdmModelKey = value; }
		}
		/// <summary>
		/// Represents the key of the UdmEntity in the collection of model entity.
		/// </summary>
		public UdmEntityKey UdmEntityKey
		{
			get { return m_UdmEntityKey; }
			set { m_UdmEntityKey = value; }
		}

		/// <summary>
		/// Gets a hash code for this ModelEntityVersionKey object.
		/// </summary>
		/// <returns>The hash code value</returns>
		public override int GetHashCode()
		{
			// Hash and equality both cover exactly the model key and the entity key, so they stay
			// consistent.
			return  m_UdmEntityKey.GetHashCode() ^ m_UdmModelKey.GetHashCode();
		}

		/// <summary>
		/// Compares this ModelEntityVersionKey object with another one.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public override bool Equals(object obj)
		{
			// Reference equality short-circuits the comparison. After that, equality requires the
			// same runtime type and equal nested keys.
			if (base.Equals(obj)) return true;
			if (obj == null) return false;
			if (this.GetType() != obj.GetType()) return false;
			ModelEntityVersionKey key= (ModelEntityVersionKey) obj;
			return (m_UdmEntityKey.Equals(key.UdmEntityKey) && m_UdmModelKey.Equals(key.UdmModelKey));
		}

		/// <summary>
		/// Compares two ModelEntityVersionKey objects. The result specifies whether the values 
		/// of the key properties of the two ModelEntityVersionKeyobjects are equal.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public static bool operator == (ModelEntityVersionKey left, ModelEntityVersionKey right)
		{
			// A null left operand equals only null. A null right operand gives false through
			// Equals.
			if ((object)left == null && (object)right == null) return true;
			if ((object)left == null) return false;
			return left.Equals(right);
		}

		/// <summary>
		/// Compares two ModelEntityVersionKey objects. The result specifies whether the values 
		/// of the key properties of the two ModelEntityVersionKeyobjects are different.
		/// </summary>
		/// <returns>Returns true if are different, returns false if are not</returns>
		public static bool operator != (ModelEntityVersionKey left, ModelEntityVersionKey right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Compare this ModelEntityVersionKey object with another ModelEntityVersionKey object to 
		/// determine their relative sort order.
		/// </summary>
		/// <param name="key">ModelEntityVersionKey object to compare.</param>
		/// <returns>If the method is successful, the method returns a 32-bit signed integer that 
		/// indicates the relative order of the objects. The return value is less than zero, the 
		/// ModelEntityVersionKey object is less than the “key” parameter. If the return value is 
		/// zero, the ModelEntityVersionKeyobject is equal to the “key” parameter. 
		/// The return value is greater than zero, the ModelEntityVersionKey object is greater 
		/// than the “key” parameter.</returns>
		public int CompareTo(ModelEntityVersionKey key)
		{
			// Sorts by model key first, then by entity key. There is no version number in this
			// key.
			if (key == null)
				throw new ArgumentNullException("key");

			int result= 0;

			result = this.UdmModelKey.CompareTo(key.UdmModelKey);
			if (result != 0) return result;
			result = this.UdmEntityKey.CompareTo(key.UdmEntityKey);

			return result;
		}
	} // Class ModelEntityVersionKey
}
