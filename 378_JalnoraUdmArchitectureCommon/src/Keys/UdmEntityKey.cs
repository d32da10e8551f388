using System;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	/// <summary>
	/// Summary description for UdmEntityKey
	/// </summary>
	[Serializable]
	public class UdmEntityKey
	{
		/// <summary>
		/// Shared empty key. Its type key is a fresh EntityTypeKey, and the id is 0.
		/// </summary>
		public static readonly UdmEntityKey Empty = new UdmEntityKey();

		protected int m_Id;

		/// <summary>
		/// TypeId and EntityTypeId are two names for the same value, TypeKey.Id.
		/// </summary>
		public int TypeId { get { return this.TypeKey.Id; } }
		public int EntityTypeId { get { return this.TypeKey.Id; } }
		public string KB { get { return this.TypeKey.KB; } }

		protected EntityTypeKey m_TypeKey = new EntityTypeKey();


		public UdmEntityKey()
		{
			// Do nothing
		}

		/// <summary>
		/// Holds the given type key by reference, so entity keys built from one EntityTypeKey share
		/// later changes to it.
		/// </summary>
		public UdmEntityKey(EntityTypeKey type, int id)
		{
			m_TypeKey = type ;
			m_Id = id;
		}

		/// <summary>
		/// Shallow copy. The new key shares its TypeKey with the source.
		/// </summary>
		public UdmEntityKey(UdmEntityKey key): this(key.TypeKey, key.Id)
		{
		}
		/// <summary>
		/// Represents the key of the entity type of the entity.
		/// </summary>
		public EntityTypeKey TypeKey
		{
			get { return m_TypeKey; }
			set { m_TypeKey = value; }
		}
		/// <summary>
		/// The entity's global identifier; it takes no part in equality, which goes by type and id.
		/// </summary>
		public Guid GUID { get; set; }

		/// <summary>
		/// Represents the unique identifier of the entity.
		/// </summary>
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		/// <summary>
		/// Gets a hash code for this UdmEntityKey object.
		/// </summary>
		/// <returns>The hash code value</returns>
		public override int GetHashCode()
		{
			// XOR of the id and the type key hash. The two entity keys of one type whose ids
			// differ only in bits of that type's hash can collide.
			return  m_Id.GetHashCode() ^ m_TypeKey.GetHashCode();
		}

		/// <summary>
		/// Compares this UdmEntityKey object with another one.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public override bool Equals(object obj)
		{
			if (base.Equals(obj)) return true;
			if (obj == null) return false;
			if (this.GetType() != obj.GetType()) return false;
			UdmEntityKey key= (UdmEntityKey) obj;
			// The ids must match and the type keys must be equal. Comparing the ids first is cheap
			// and skips the nested comparison on a mismatch.
			return (m_Id.Equals(key.Id) && m_TypeKey.Equals(key.TypeKey));
		}

		/// <summary>
		/// Compares two UdmEntityKey objects. The result specifies whether the values 
		/// of the key properties of the two UdmEntityKeyobjects are equal.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public static bool operator == (UdmEntityKey left, UdmEntityKey right)
		{
			// Cast to object so the null check does not call this operator again.
			if ((object)left == null && (object)right == null) return true;
			if ((object)left == null) return false;
			return left.Equals(right);
		}

		/// <summary>
		/// Compares two UdmEntityKey objects. The result specifies whether the values 
		/// of the key properties of the two UdmEntityKeyobjects are different.
		/// </summary>
		/// <returns>Returns true if are different, returns false if are not</returns>
		public static bool operator != (UdmEntityKey left, UdmEntityKey right)
		{
			return !(left == right);
		}
		/// <summary>
		/// Compare this UdmEntityKey object with another UdmEntityKey object to 
		/// determine their relative sort order.
		/// </summary>
		/// <param name="key">UdmEntityKey object to compare.</param>
		/// <returns>If the method is successful, the method returns a 32-bit signed integer that 
		/// indicates the relative order of the objects. The return value is less than zero, the 
		/// UdmEntityKey object is less than the “key” parameter. If the return value is 
		/// zero, the UdmEntityKeyobject is equal to the “key” parameter. 
		/// The return value is greater than zero, the UdmEntityKey object is greater 
		/// than the “key” parameter.</returns>
		public int CompareTo(UdmEntityKey key)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			int result= 0;

			// Sorts by type key first, then by id. Entities of one type stay together.
			result = this.TypeKey.CompareTo(key.TypeKey);
			if (result != 0) return result;
			result = this.Id.CompareTo(key.Id);

			return result;
		}
	} // Class UdmEntityKey
}
