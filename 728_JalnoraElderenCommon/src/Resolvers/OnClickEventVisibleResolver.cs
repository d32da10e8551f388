/*
 * Shows the property only when ReadOnly is true, given either as a boolean or as the exact string
 * "True".
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class OnClickEventVisibleResolver : IVisibleResolver
	{
		private static readonly string[] s_Dependencies = new string[] { Properties.CONTROL.ReadOnly };

		public bool IsVisible(IPropertyBag properties)
		{
			object obj = properties.GetPropertyValue(Properties.CONTROL.ReadOnly);
			// A null or other-typed value ends in false. The string check uses exact,
			// case-sensitive equality, so "true" hides the property.
			if (obj is bool && (bool)obj)
			{
				return true;
			}
			else if (obj is string && "True".Equals(obj))
			{
				return true;
			}

			return false;
		}

		public String[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
