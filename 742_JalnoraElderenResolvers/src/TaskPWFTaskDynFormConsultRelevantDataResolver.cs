/*
 * Gives this property an empty-string default and shows it only while PWFTaskType matches "U".
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDynFormConsultRelevantDataResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any other task type yields a nonzero TypedCompare result and hides it.
			if (this.TypedCompare(propertyBag,"PWFTaskType", "U") != 0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = new string[] {
			"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
