/*
 * Visibility for a property shown only when PWFTaskMICpxExprType is "P" and the conditions that
 * reveal the complex expression type also hold: LopType "M", MIOrd "P" and FlowCond "C".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMICpxFlowCndResolver : SubProcessResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "PWFTaskMICpxExprType", "PWFTaskLopType", "PWFTaskMIOrd", "PWFTaskMIFlowCond" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// With the expression type at its "R" default, this first check already returns false.
			if (TypedCompare(propertyBag, "PWFTaskMICpxExprType", "P") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "PWFTaskLopType", "M") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "PWFTaskMIOrd", "P") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "PWFTaskMIFlowCond", "C") != 0)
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
