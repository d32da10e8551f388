/*
 * Supplies a visibility rule driven by PWFTaskAloClb, the one property it lists as a dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskClbAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskAloClb", true) != 0)
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Shared static array; GetDependencies hands out this same instance on every call.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"PWFTaskAloClb"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
