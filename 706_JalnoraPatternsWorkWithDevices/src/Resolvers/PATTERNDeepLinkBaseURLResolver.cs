/*
 * Decides only visibility: the property is hidden when IsMain compares equal to false and shown in
 * every other case. IsMain is listed as the dependency to match the property that IsVisible reads.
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
	internal sealed class PATTERNDeepLinkBaseURLResolver : ResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[]{"IsMain"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A result of 0 means IsMain equals false, so the property is hidden; otherwise it is
			// shown.
			if(TypedCompare(propertyBag, "IsMain", false) == 0)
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
