using System;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	/// <summary>
	/// Summary description for UdmModelKey
	/// </summary>
	[Serializable]
	public class UdmModelKey
	{
		/// <summary>
		/// Empty has a null KB, so GetHashCode, Equals and CompareTo throw on it.
		/// </summary>
		public static readonly UdmModelKey Empty = new UdmModelKey();

		protected string m_KB;
		protected int m_Id;

		public UdmModelKey()
		{
			// Do nothing
		}

		/// <summary>
		/// KB is a string scope and Id is an integer. Both are needed to identify a model.
		/// </summary>
		public UdmModelKey(string kB, int id)
		{
			m_KB = kB;
			m_Id = id;
		}

		/// <summary>
		/// Copies the values, so the new key does not share state with the source.
		/// </summary>
		public UdmModelKey(UdmModelKey key): this(key.KB, key.Id)
		{
			// Do nothing
		}
		/// <summary>
		/// Represents the universal identifier of the UdmModel
		/// </summary>
		public string KB
		{
			get { return m_KB; }
			set { m_KB = value; }
		}
		/// <summary>
		/// Represents the unique Identifier of the UdmModel
		/// </summary>
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		/// <summary>
		/// Gets a hash code for this UdmModelKey object.
		/// </summary>
		/// <returns>The hash code value</returns>
		public override int GetHashCode()
		{
			// Throws a NullReferenceException when KB is null.
			return  m_Id.GetHashCode() ^ m_KB.GetHashCode();
		}

		/// <summary>
		/// Compares this UdmModelKey object with another one.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public override bool Equals(object obj)
		{
			// Reference equality first, then an exact type check. After that, the id and an
			// ordinal KB string comparison.
			if (base.Equals(obj)) return true;
			if (obj == null) return false;
			if (this.GetType() != obj.GetType()) return false;
			UdmModelKey key= (UdmModelKey) obj;
			return (m_Id.Equals(key.Id) && m_KB.Equals(key.KB));
		}

		/// <summary>
		/// Compares two UdmModelKey objects. The result specifies whether the values 
		/// of the key properties of the two UdmModelKeyobjects are equal.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public static bool operator == (UdmModelKey left, UdmModelKey right)
		{
			// Both null counts as equal. A null left operand is never equal to a non-null right
			// one.
			if ((object)left == null && (object)right == null) return true;
			if ((object)left == null) return false;
			return left.Equals(right);
		}

		/// <summary>
		/// Compares two UdmModelKey objects. The result specifies whether the values 
		/// of the key properties of the two UdmModelKeyobjects are different.
		/// </summary>
		/// <returns>Returns true if are different, returns false if are not</returns>
		public static bool operator != (UdmModelKey left, UdmModelKey right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Compare this UdmModelKey object with another UdmModelKey object to 
		/// determine their relative sort order.
		/// </summary>
		/// <param name="key">UdmModelKey object to compare.</param>
		/// <returns>If the method is successful, the method returns a 32-bit signed integer that 
		/// indicates the relative order of the objects. The return value is less than zero, the 
		/// UdmModelKey object is less than the “key” parameter. If the return value is 
		/// zero, the UdmModelKeyobject is equal to the “key” parameter. 
		/// The return value is greater than zero, the UdmModelKey object is greater 
		/// than the “key” parameter.</returns>
		public int CompareTo(UdmModelKey key)
		{
			// Orders by KB with culture-sensitive compare, then by Id. A null KB on this key
			// throws.
			if (key == null)
				throw new ArgumentNullException("key");

			int result= 0;

			result = this.KB.CompareTo(key.KB);
			if (result != 0) return result;
			result = this.Id.CompareTo(key.Id);

			return result;
		}
	} // Class UdmModelKey
}
