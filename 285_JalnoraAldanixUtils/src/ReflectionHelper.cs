using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Jalnora.Aldanix.Utils
{
	public class ReflectionHelper
	{
		/// <summary>
		/// <para>Returns an enumeration of all attributes of the requested type defined for the given object's type</para>
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static IEnumerable<TAttribute> GetAttributes<TAttribute>(object obj) where TAttribute : Attribute
		{
			// Passing true includes attributes inherited from base types.
			foreach (Attribute attribute in obj.GetType().GetCustomAttributes(true))
			{
				if (attribute is TAttribute)
					yield return (TAttribute)attribute;
			}
		}

		/// <summary>
		/// <para>Returns an enumeration of all attributes of the requested type dynamically added to the given object type</para>
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static IEnumerable<TAttribute> GetDynamicAddedAttributes<TAttribute>(object obj) where TAttribute : Attribute
		{
			// TypeDescriptor also returns attributes registered at runtime through a
			// TypeDescriptionProvider, as well as the declared ones. Both methods throw if obj is
			// null.
			foreach (Attribute attribute in TypeDescriptor.GetAttributes(obj.GetType()))
			{
				if (attribute is TAttribute)
					yield return (TAttribute)attribute;
			}
		}

	}
}
