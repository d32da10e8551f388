/*
 * Defaults the maximum length to this object's own Length value from the same bag. GetDependencies
 * returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttMaxLengthDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = properties.GetPropertyValue(Parms.Properties.Length);
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
