/*
 * Provides the lapse-expression rule text, which defaults to an empty string and is shown only
 * while PWFEventTimerLapseExprType compares equal to "R".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class IntermediateEventPWFEventTimerLapseExprRuleTxtResolver : IntermediateEventResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
		/// <summary>
		/// Lists both the rule and the type properties, although IsVisible reads only the type.
		/// </summary>
		static string[] m_dependencies = new string[] { "PWFEventTimerLapseExprRule", "PWFEventTimerLapseExprType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any non-zero result, for example "P", hides the text.
			if (TypedCompare(propertyBag, "PWFEventTimerLapseExprType", "R") != 0)
			    return false;

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
