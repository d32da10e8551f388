/*
 * Provides the rule-text property, which defaults to an empty string and is shown only while
 * PWFEventCndType compares equal to "R".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventCndRuleTxtResolver : IntermediateEventResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
		/// <summary>
		/// Names both the rule and the type properties, although IsVisible reads only the type.
		/// </summary>
		static string[] m_dependencies = new string[] { "PWFEventCndRule", "PWFEventCndType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any non-zero result, such as for "P", hides the text.
			if (TypedCompare(propertyBag, "PWFEventCndType", "R") != 0)
			    return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
