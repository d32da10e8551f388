/*
 * Filters a type's attributes by TAttribute, either from reflection metadata including inherited
 * ones, or through TypeDescriptor, which also returns attributes added at runtime.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Gam.Helpers
{
	public class ReflectionHelper
	{
		public static IEnumerable<TAttribute> GetAttributes<TAttribute>(object obj) where TAttribute : Attribute
		{
			foreach (Attribute att in obj.GetType().GetCustomAttributes(true))
			{
				if (att is TAttribute)
				{
					yield return (TAttribute)att;
				}
			}
		}

		/// <summary>
		/// Both methods are iterators, so a null obj throws only once enumeration starts.
		/// </summary>
		public static IEnumerable<TAttribute> GetDynamicAddedAttributes<TAttribute>(object obj) where TAttribute : Attribute
		{
			foreach (Attribute att in TypeDescriptor.GetAttributes(obj.GetType()))
			{
				if (att is TAttribute)
				{
					yield return (TAttribute)att;
				}
			}
		}
	}
}
