/*
 * Derives a default JNDI name by putting "ejb/a" before the bag's Name, so Name "Invoice" gives
 * "ejb/aInvoice". A missing or non-string Name yields false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ObjectJNDI_NameDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string name = properties.GetPropertyValue("Name") as string;
			if (name != null)
			{
				value = "ejb/a" + name;
				return true;
			}
			else
			{
				value = null;
				return false;
			}
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
