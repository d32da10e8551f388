/*
 * Defaults this flag to false and shows it only while PWFTaskAloClb equals true.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskClbPRstResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// While PWFTaskAloClb keeps its own default of false, this compare counts as a
			// mismatch and the flag is hidden.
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
