/*
 * Copies GxFormat from the parent that AttParentResolver finds. With no parent it returns false
 * and null, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttFormatDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "GxFormat");
			if (parent == null)
			{
				value = null;
				return false;
			}

			value = PropertyAccessor.GetValue(parent, "GxFormat");
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
