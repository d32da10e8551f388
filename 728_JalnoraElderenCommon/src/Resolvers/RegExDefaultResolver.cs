/*
 * Supplies the default regular expression. DT_GUID data gets a fixed GUID pattern; otherwise the
 * AttRegEx value of the parent attribute is used, and the result is false with null when there is
 * none.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RegExDefaultResolver : IDefaultResolver
	{
		private string[] m_dependencies = new string[] { eProperty.DomainKey.ShortName };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties.GetPropertyValue(ObjectProperties.OBJ_DATATYPE.ShortName) as string == "DT_GUID")
			{
				// Accepts text containing a hyphenated 8-4-4-4-12 hex GUID, or a string made only
				// of whitespace.
				value = "([0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}|^\\s*$)";
				return true;
			}

			object attribute = AttParentResolver.Instance.GetParent(properties, "AttRegEx");

			if (attribute != null)
			{
				value = PropertyAccessor.GetValue(attribute, "AttRegEx");
				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
