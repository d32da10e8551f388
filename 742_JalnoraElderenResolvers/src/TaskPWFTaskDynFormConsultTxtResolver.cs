/*
 * Has no default; visibility depends only on PWFTaskType matching "U".
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDynFormConsultTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A nonzero TypedCompare result hides the property for every other task type.
			if (this.TypedCompare(propertyBag,"PWFTaskType", "U") != 0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = new string[] {
			"PWFTaskDynFormConsult",
			"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
