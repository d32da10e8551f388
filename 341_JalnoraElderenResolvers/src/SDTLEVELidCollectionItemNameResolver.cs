/*
 * Controls whether an SDT level's collection item name is visible. It hides the name when
 * AttCollection compares 0 to false and shows it otherwise, and depends on AttCollection.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELidCollectionItemNameResolver : SDTLEVELResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "AttCollection" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any other comparison result leaves the property visible.
			if (TypedCompare(propertyBag, "AttCollection", false) == 0)
			{
				return false;
			}
			return true;
		}

		#endregion IVisibleResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion IResolver Members
	}
}
