/*
 * Hides the BaseClass property of the image control in every case and declares no property
 * dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;

	internal sealed class HTMLIMGBaseClassResolver : HTMLIMGResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
