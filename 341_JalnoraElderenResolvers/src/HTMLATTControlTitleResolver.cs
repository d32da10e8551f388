/*
 * Shows a setting under the usual UserMode and FormType context test, unless IsUserControl is
 * true. It applies to ControlType 3 when context UserMode is 1.
 */
using System.Resources;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTControlTitleResolver : HTMLATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"ControlType",
			"IsUserControl"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Unlike most resolvers here, visibility also reads IsUserControl from the bag. Any
			// value other than true keeps the setting visible.
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0 && base.TypedCompare(propertyBag, "IsUserControl", true) != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.TypedCompare(propertyBag, "ControlType", 3) == 0 && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTControlTitleResolver.m_dependencies;
		}
	}
}
