/*
 * Copies AttCols from the parent that AttParentResolver finds, and reports no default when there
 * is no parent. GetDependencies returns null rather than an empty array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttColsDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, Parms.Pname.AttCols);
			if (parent == null)
			{
				value = null;
				return false;
			}

			value = PropertyAccessor.GetValue(parent, Parms.Pname.AttCols);
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
