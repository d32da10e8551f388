/*
 * Inherits Decimals from the parent that AttParentResolver locates. With no parent it returns
 * false and a null value, and it declares an empty dependency list.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttDecimalsDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, Parms.Properties.Decimals);
			if (parent == null)
			{
				value = null;
				return false;
			}

			value =  PropertyAccessor.GetValue(parent, Parms.Properties.Decimals);
			return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}

		#endregion
	}
}
