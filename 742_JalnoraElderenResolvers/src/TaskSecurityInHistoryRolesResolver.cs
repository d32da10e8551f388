/*
 * Shows this property only while PWFTaskVisType is "R", labelled "Selected roles" by the VisType
 * resolver; it supplies no default.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskSecurityInHistoryRolesResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any other code, including the default "A", gives a nonzero compare and hides it.
			if (this.TypedCompare(propertyBag,"PWFTaskVisType", "R") != 0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = new string[] {
			"PWFTaskVisType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
