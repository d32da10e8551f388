/*
 * Defaults this property to an empty string; its visibility rule reads PWFTaskDead and
 * PWFTaskType, both listed as dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDlnIdDataResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskDead", false) == 0)
			{
				return false;
			}
			else if (this.TypedCompare(propertyBag,"PWFTaskType", "U") == 0)
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Listed in the same order IsVisible checks them: PWFTaskDead first, then PWFTaskType.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"PWFTaskDead",
			"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
