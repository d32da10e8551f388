/*
 * Shows a property unless IsMain compares equal to false. Separately, the property is applicable
 * only when iosDevices equals "idUniversal", "idiPhone" or "idiPad". Both flags are listed as
 * dependencies because the two checks read them.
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
	internal sealed class PATTERNidAppShortcutsResolver : ResolverBase, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// This list names both properties read below: IsMain for visibility and iosDevices for
		/// applicability.
		/// </summary>
		private static string[] m_dependencies = new string[]{"IsMain", "iosDevices"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Each comparison giving 0 counts as a match. For example, iosDevices set to "idiPad"
			// fails the first two tests and passes the third, so the result is true. Any value
			// outside the three gives false.
			if(TypedCompare(propertyBag, "iosDevices", "idUniversal")==0 ||
				TypedCompare(propertyBag, "iosDevices", "idiPhone")==0 ||
				TypedCompare(propertyBag, "iosDevices", "idiPad")==0
			)
				return true;
			else return false;

		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	
	}
}
