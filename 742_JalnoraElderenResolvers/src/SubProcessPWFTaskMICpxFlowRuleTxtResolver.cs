/*
 * Defaults its text property to an empty string. It shows the property only when
 * PWFTaskMICpxExprType is "R" together with LopType "M", MIOrd "P" and FlowCond "C", which makes
 * it the counterpart of the "P" branch.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class SubProcessPWFTaskMICpxFlowRuleTxtResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Includes PWFTaskMICpxFlowRule in addition to the four properties that IsVisible
		/// compares.
		/// </summary>
		private static string[] m_dependencies = new string[] { "PWFTaskMICpxFlowRule", "PWFTaskMICpxExprType", "PWFTaskLopType", "PWFTaskMIOrd", "PWFTaskMIFlowCond" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "PWFTaskMICpxExprType", "R") != 0)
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
