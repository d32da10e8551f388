/*
 * Shows this property only when PWFTaskDlgType is "R", the "Selected roles" entry in the DlgType
 * list.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDlgRolCodResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskDlgType", "R") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Names the one property IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"PWFTaskDlgType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
