/*
 * Supplies a boolean default of false and shows the property unless PWFTaskAdHoc compares equal to
 * false. The property therefore appears only once ad hoc is switched on. GetDependencies lists
 * PWFTaskAdHoc.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskMulChoiceResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies =
		{
			"PWFTaskAdHoc",
		};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A zero result means PWFTaskAdHoc matched false, so the property hides.
			if (TypedCompare(propertyBag, "PWFTaskAdHoc", false) == 0)
			{
				return false;
			}
			return true;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
