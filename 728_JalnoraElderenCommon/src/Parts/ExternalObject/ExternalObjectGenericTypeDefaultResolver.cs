/*
 * Returns the fixed value given at construction as the default, always succeeds, and declares no
 * dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	public class ExternalObjectGenericTypeDefaultResolver : IDefaultResolver
	{
		object m_Default;

		public ExternalObjectGenericTypeDefaultResolver(object defaultValue)
		{
			m_Default = defaultValue;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = m_Default;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
