/*
 * Inherits the AttCollection value from the parent that AttParentResolver finds for this property
 * bag. With no parent it reports no default, and it declares an empty dependency list.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttCollectionDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "AttCollection");
			if (parent == null)
			{
				value = null;
				return false;
			}

			value = PropertyAccessor.GetValue(parent, "AttCollection");
			return true;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}

		#endregion
	}
}
