/*
 * Shows this property only when PWFTaskClbType is "R", the value labelled "Selected roles" by the
 * ClbType resolver.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskClbRolCodResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskClbType", "R") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Single input that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"PWFTaskClbType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
