/*
 * Defaults this flag to false and bases its visibility rule on PWFTaskType, the single dependency
 * listed.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskNxtAutoResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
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

		/// <summary>
		/// Static array shared by all instances; GetDependencies returns it without copying.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
