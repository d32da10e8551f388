/*
 * Starts this flag as true and shows it only while PWFTaskType matches "U".
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskAutRsgnResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any nonzero TypedCompare result, so any type besides "U", hides it.
			if (this.TypedCompare(propertyBag,"PWFTaskType", "U") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Names the one property IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] {
				"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
