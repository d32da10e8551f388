/*
 * Keeps a property permanently hidden. IsVisible ignores the bag, and GetDependencies returns null
 * because no property is read.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTIsMultilineResolver :HTMLATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		public string[] GetDependencies() { return null; }
	}
}
