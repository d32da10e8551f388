/*
 * Reports its property as read-only for every bag and declares no dependencies, since the bag is
 * never read.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoSourceURIResolver : EXOResourceResolverBase, IReadOnlyResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
