/*
 * Always reports this property hidden and declares no dependencies, returning null instead of an
 * array.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDynFormConsultResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
