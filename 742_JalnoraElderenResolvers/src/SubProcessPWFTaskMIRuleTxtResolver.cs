/*
 * Defaults its text property to an empty string and shows it only when PWFTaskLopType is "M" and
 * PWFTaskMIExprType is "R", the rule-side partner of the "P" check in the MI app resolver.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMIRuleTxtResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Lists PWFTaskMIRule as a dependency, although IsVisible compares only the other two
		/// properties.
		/// </summary>
		private static string[] m_dependencies = new string[] { "PWFTaskMIRule", "PWFTaskLopType", "PWFTaskMIExprType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "PWFTaskMIExprType", "R") != 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
