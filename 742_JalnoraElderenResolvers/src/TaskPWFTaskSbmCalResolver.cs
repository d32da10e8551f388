/*
 * Defaults this flag to false; its visibility rule reads only PWFTaskDead.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskSbmCalResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The TimUnt resolver compares PWFTaskSbmCal against false, so this default is one of
			// the two inputs to that rule.
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskDead", false) == 0)
			{
				return false;
			}
			return false;
		}

		private static string[] m_dependencies = new string[] {
			"PWFTaskDead"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
