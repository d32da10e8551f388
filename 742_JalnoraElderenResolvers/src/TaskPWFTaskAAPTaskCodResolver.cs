/*
 * Supplies no default, only a visibility rule: the property shows when PWFTaskType matches "U" and
 * hides otherwise.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskAAPTaskCodResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskType", "U") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Lists the single input IsVisible consults.
		/// </summary>
		private static string[] m_dependencies = new string[] {
				"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
