/*
 * Shows this property only when PWFTaskAloClb equals true; it has no default of its own.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskClbHTMLAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// PWFTaskAloClb defaults to false, so this property stays hidden until that flag is
			// set.
			if (this.TypedCompare(propertyBag,"PWFTaskAloClb", true) != 0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = new string[] {
			"PWFTaskAloClb"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
