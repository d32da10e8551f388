/*
 * Decides only visibility and applicability for a setting; it has no default or values.
 * Applicability has two routes, one using DataSourceFrom and one using DataSourceFromEdit, and
 * both need context UserMode 1.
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
	internal sealed class HTMLATTControlRestrictedByResolver : HTMLATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"DataSourceFrom",
			"ControlType",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Route one needs DataSourceFrom Attributes with ControlType 4 or 7. Route two needs
			// DataSourceFromEdit Attributes, ControlType 2, and EditAutocomplete or InputType
			// other than 0. Example: ControlType 2 with both EditAutocomplete and InputType at 0
			// fails.
			return (base.TypedCompare(propertyBag, "DataSourceFrom", "Attributes") == 0 && (base.TypedCompare(propertyBag, "ControlType", 4) == 0 || base.TypedCompare(propertyBag, "ControlType", 7) == 0)) && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 || (base.TypedCompare(propertyBag, "DataSourceFromEdit", "Attributes") == 0 && base.TypedCompare(propertyBag, "ControlType", 2) == 0 && (base.TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 || base.TypedCompare(propertyBag, "InputType", 0) != 0) && base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0);
		}
		public string[] GetDependencies()
		{
			return HTMLATTControlRestrictedByResolver.m_dependencies;
		}
	}
}
