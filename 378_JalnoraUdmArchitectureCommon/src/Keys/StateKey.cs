using System;

namespace Jalnora.Udm.Architecture.Common.Keys
{
	/// <summary>
	/// Summary description for StateKey
	/// </summary>
	[Serializable]
	public class StateKey
	{
		/// <summary>
		/// Default instance with null Name and KB. Hashing, Equals and CompareTo on it throw a
		/// NullReferenceException.
		/// </summary>
		public static readonly StateKey Empty = new StateKey();

		protected string m_Name;
		protected string m_KB;

		public StateKey()
		{
			// Do nothing
		}

		/// <summary>
		/// The parameters come in the order KB then name. The fields are assigned in the opposite
		/// order, which has no effect.
		/// </summary>
		public StateKey(string kB, string name)
		{
			m_Name = name;
			m_KB = kB;
		}

		public StateKey(StateKey key): this(key.KB, key.Name)
		{
			// Do nothing
		}
		/// <summary>
		/// Represents the name of the UdsState.
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		public string KB
		{
			get { return m_KB; }
			set { m_KB = value; }
		}

		/// <summary>
		/// Gets a hash code for this StateKey object.
		/// </summary>
		/// <returns>The hash code value</returns>
		public override int GetHashCode()
		{
			// Needs both strings to be non-null. Two keys with the same value in the swapped
			// fields get the same hash.
			return
				m_Name.GetHashCode() ^
				m_KB.GetHashCode()
				;
		}

		/// <summary>
		/// Compares this StateKey object with another one.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public override bool Equals(object obj)
		{
			// Reference equality first, then an exact type match. Name and KB are compared with
			// ordinal, case-sensitive string Equals.
			if (base.Equals(obj)) return true;
			if (obj == null) return false;
			if (this.GetType() != obj.GetType()) return false;
			StateKey key= (StateKey) obj;
			// Throws when this key's Name or KB is null, even if the other key is also null.
			return (
				m_Name.Equals(key.Name) &&
				m_KB.Equals(key.KB)
				);
		}

		/// <summary>
		/// Compares two StateKey objects. The result specifies whether the values 
		/// of the key properties of the two StateKeyobjects are equal.
		/// </summary>
		/// <returns>Returns true if are equals, returns false if are not</returns>
		public static bool operator == (StateKey left, StateKey right)
		{
			// Both null is true. A null left with a non-null right is false, and the reverse is
			// handled by Equals.
			if ((object)left == null && (object)right == null) return true;
			if ((object)left == null) return false;
			return left.Equals(right);
		}

		/// <summary>
		/// Compares two StateKey objects. The result specifies whether the values 
		/// of the key properties of the two StateKeyobjects are different.
		/// </summary>
		/// <returns>Returns true if are different, returns false if are not</returns>
		public static bool operator != (StateKey left, StateKey right)
		{
			return !(left == right);
		}

		/// <summary>
		/// Compare this StateKey object with another StateKey object to 
		/// determine their relative sort order.
		/// </summary>
		/// <param name="key">StateKey object to compare.</param>
		/// <returns>If the method is successful, the method returns a 32-bit signed integer that 
		/// indicates the relative order of the objects. The return value is less than zero, the 
		/// StateKey object is less than the “key” parameter. If the return value is 
		/// zero, the StateKeyobject is equal to the “key” parameter. 
		/// The return value is greater than zero, the StateKey object is greater 
		/// than the “key” parameter.</returns>
		public int CompareTo(StateKey key)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			int result= 0;

			// Uses culture-sensitive string.CompareTo. The order can therefore differ from the
			// ordinal equality in Equals.
			result = this.KB.CompareTo(key.KB);
			if (result != 0) return result;
			result = this.Name.CompareTo(key.Name);

			return result;
		}
	} // Class StateKey
}
