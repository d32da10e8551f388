/*
 * Defaults this flag to false and shows it only while PWFTaskAloDlg equals true.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDlgPRstResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// PWFTaskAloDlg itself defaults to false, so this stays hidden until that flag is
			// switched on.
			if (this.TypedCompare(propertyBag,"PWFTaskAloDlg", true) != 0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = new string[] {
			"PWFTaskAloDlg"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
