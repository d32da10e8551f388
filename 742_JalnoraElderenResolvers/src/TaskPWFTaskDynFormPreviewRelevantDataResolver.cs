/*
 * Defaults this property to an empty string and makes it visible only for PWFTaskType "U".
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDynFormPreviewRelevantDataResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A nonzero result from TypedCompare means the type differs from "U", so the property
			// is hidden.
			if (this.TypedCompare(propertyBag,"PWFTaskType", "U") != 0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = new string[] {
			"PWFTaskType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
