/*
 * Apply resolver under which a property applies only while the bag's Extract value is anything
 * other than CopyCondition.Overwrite; Extract is its only declared dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Wiki.Resolvers
{
	public class CopyConditionDependentApplyResolver : IApplyResolver
	{
			#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return propertyBag.GetPropertyValue<CopyCondition>("Extract") != CopyCondition.Overwrite;
			
		}

			#endregion

			#region IResolver Members

			private static string[] m_dependencies = { "Extract" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
