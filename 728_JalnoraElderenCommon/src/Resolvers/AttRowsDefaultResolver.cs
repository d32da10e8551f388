/*
 * Inherits AttRows from the parent that AttParentResolver finds, and reports no default when there
 * is none. GetDependencies returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttRowsDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, Parms.Pname.AttRows);
			if (parent == null)
			{
				value = null;
				return false;
			}

			value = PropertyAccessor.GetValue(parent, Parms.Pname.AttRows);
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
