/*
 * Defaults this flag to false, with a visibility rule keyed on PWFTaskType.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDeadResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Several other resolvers, such as Dln, Wrn and SbmCal, compare PWFTaskDead against
			// false, so this default feeds their rules.
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskType", "U") == 0)
			{
				return false;
			}
			return false;
		}

		private static string[] m_dependencies = new string[] {
			"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
