/*
 * Value key pairing an object class Guid with a part Guid for use in hashed collections. Two keys
 * are equal when both Guids match and both objects have the same runtime type.
 */
using System;

namespace Jalnora.Common.Language.Parser.Helpers
{
	/// <summary>
	/// Defines a classification because an ObjClass and ObjPart pair
	/// </summary>
	internal class ObjectClassKey : IScopeKey
	{
		public ObjectClassKey(Guid objClass, Guid objPart)
		{
			ObjectClass = objClass;
			ObjectPart = objPart;
		}

		private Guid m_ObjectClass;

		public Guid ObjectClass
		{
			get { return m_ObjectClass; }
			set { m_ObjectClass = value; }
		}

		private Guid m_ObjectPart;

		public Guid ObjectPart
		{
			get { return m_ObjectPart; }
			set { m_ObjectPart = value; }
		}

		/// <summary>
		/// The hash is the XOR of the two Guid hashes. Because the setters let a key change after
		/// it is inserted, a changed key would no longer be found by a dictionary lookup, so keys
		/// must stay unchanged while stored.
		/// </summary>
		public override int GetHashCode()
		{
			return ObjectClass.GetHashCode() ^ ObjectPart.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (GetType() != obj.GetType())
			{
				return false;
			}
			ObjectClassKey other = (ObjectClassKey)obj;
			return ObjectClass.Equals(other.ObjectClass) && ObjectPart.Equals(other.ObjectPart);
		}

		/// <summary>
		/// Two null references are equal, and a null left operand equals nothing else. Otherwise
		/// Equals decides, and it returns false for a null right operand.
		/// </summary>
		public static bool operator == (ObjectClassKey left, ObjectClassKey right)
		{
			if (object.ReferenceEquals(left, null) && object.ReferenceEquals(right, null))
			{
				return true;
			}
			if (object.ReferenceEquals(left, null))
			{
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator != (ObjectClassKey left, ObjectClassKey right)
		{
			return !(left == right);
		}
	}
}
