/*
 * Shows the property only when PWFTaskLopType compares equal to "M" and PWFTaskMIExprType compares
 * equal to "P"; both names are declared as dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMIAppResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "PWFTaskLopType", "PWFTaskMIExprType" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The checks run in order, and the first nonzero comparison hides the property.
			if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "PWFTaskMIExprType", "P") != 0)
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
