using System;
using System.Reflection;

namespace Jalnora.Common.Helpers.Generics
{
	/// <summary>
	/// Reads custom attributes from an assembly, a type or a member.
	/// </summary>
	public static class TypeInformation
	{
		/// <summary>
		/// The first attribute of type T (inherited ones included), or null when there is none.
		/// </summary>
		public static T GetAttribute<T>(this ICustomAttributeProvider provider) where T : Attribute
		{
			object[] attributes = provider.GetCustomAttributes(typeof(T), true);
			return attributes.Length > 0 ? (T)attributes[0] : null;
		}
		/// <summary>
		/// The first attribute of type T on the field of an enum value, or null when there is none
		/// (or the value names no field).
		/// </summary>
		public static T GetAttribute<T>(Enum value) where T : Attribute
		{
			FieldInfo field = value.GetType().GetField(value.ToString());
			return field != null ? field.GetAttribute<T>() : null;
		}
		/// <summary>
		/// All attributes of type T (inherited ones included).
		/// </summary>
		public static T[] GetAttributes<T>(this ICustomAttributeProvider provider) where T : Attribute
		{
			object[] attributes = provider.GetCustomAttributes(typeof(T), true);
			T[] result = new T[attributes.Length];
			for (int i = 0; i < attributes.Length; i++)
				result[i] = (T)attributes[i];
			return result;
		}
	}
}
