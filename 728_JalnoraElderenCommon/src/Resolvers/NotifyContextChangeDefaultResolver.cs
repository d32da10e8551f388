/*
 * Takes the NotifyContextChange default from the control value of the parent attribute through
 * ResolverHelper. It returns that helper's flag and value unchanged.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class NotifyContextChangeDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Try to take the attributes from the attribute.
			return ResolverHelper.GetAttControlParentValue(properties, ObjectProperties.NotifyContextChange.ShortName, out value);
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion		
	}
}
