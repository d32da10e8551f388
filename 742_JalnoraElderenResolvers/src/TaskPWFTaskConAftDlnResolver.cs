/*
 * Defaults this flag to false; its visibility rule reads PWFTaskType and PWFTaskDead, the two
 * properties listed as dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskConAftDlnResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskType", "U") != 0)
			{
				return false;
			}
			else if (this.TypedCompare(propertyBag,"PWFTaskDead", true) == 0)
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Shared static array holding both inputs; the same instance is returned on every call.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"PWFTaskType",
			"PWFTaskDead"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
