/*
 * Inherits a value from the attribute or control parent under the property definition's own name.
 * The overload that takes no definition always reports no default.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttControlInheritDefaultResolver : IDefaultResolver2
	{
		private string[] m_dependencies = new string[] { Jalnora.Elderen.Common.Parms.Pname.AttID, PropertyNames.ColAttId };

		#region IDefaultResolver2 Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			return false;
		}

		public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
		{
			return ResolverHelper.GetAttControlParentValue(properties, definition.Name, out value);
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
