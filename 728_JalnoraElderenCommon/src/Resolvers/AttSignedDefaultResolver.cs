/*
 * Inherits Signed from the parent that AttParentResolver locates. With no parent it returns false
 * with a null value, and it declares an empty dependency list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttSignedDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, Parms.Properties.Signed);
			if (parent == null)
			{
				value = null;
				return false;
			}

			value = PropertyAccessor.GetValue(parent, Parms.Properties.Signed);
			return true;
		}

		public string[] GetDependencies()
		{
			return System.Array.Empty<string>();
		}

		#endregion
	}
}
