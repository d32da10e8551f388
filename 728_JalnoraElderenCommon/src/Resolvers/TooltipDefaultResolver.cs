/*
 * Defaults a tooltip to the TooltipText of the control parent found for title, falling back to the
 * control's own Caption; it always reports success and declares AttID as its dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TooltipDefaultResolver : IDefaultResolver
	{
		private string[] m_dependencies = new string[1] { "AttID" };

		private IParentResolver m_parent = new ControlParentResolver();

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = m_parent.GetParent(properties, "title");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "TooltipText");
				return true;
			}
			value = properties.GetPropertyValue("Caption");
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
