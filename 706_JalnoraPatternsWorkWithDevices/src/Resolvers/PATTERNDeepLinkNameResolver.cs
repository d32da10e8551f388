/*
 * Hides a property when IsMaster compares equal to true and shows it otherwise, with IsMaster
 * reported as the dependency. Unlike the IsMain checks nearby, this test is against true, not
 * false.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNDeepLinkNameResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"IsMaster"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A result of 0 means IsMaster is true, so the property is hidden. False or any other
			// result leaves it visible.
			if(TypedCompare(propertyBag, "IsMaster", true) == 0)
			{
				return false;
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	
	}
}
