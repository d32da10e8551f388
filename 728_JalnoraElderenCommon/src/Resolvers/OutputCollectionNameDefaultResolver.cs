/*
 * Uses the bag's Name as the default output collection name. A null or empty Name yields false
 * with a null value, so an empty name is never passed through.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class OutputCollectionNameDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string name = properties.GetPropertyValue<string>("Name");
			if (!string.IsNullOrEmpty(name))
			{
				value = name;
				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
