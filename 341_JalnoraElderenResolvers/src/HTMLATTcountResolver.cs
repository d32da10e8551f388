/*
 * Decides visibility, read-only state and applicability of a setting. It applies when context
 * UserMode is 0. It becomes read-only when IsStandardVariable is true.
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
	internal sealed class HTMLATTcountResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"ControlType",
			"IsUserControl",
			"IsStandardVariable"
		};
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible only with UserMode 1, FormType unequal to Text, ControlType other than 2, 3,
			// 1 and 20, and IsUserControl not true. Example: ControlType 4 is visible, while
			// ControlType 20 is hidden.
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0 && base.TypedCompare(propertyBag, "ControlType", 2) != 0 && base.TypedCompare(propertyBag, "ControlType", 3) != 0 && base.TypedCompare(propertyBag, "ControlType", 1) != 0 && base.TypedCompare(propertyBag, "ControlType", 20) != 0 && base.TypedCompare(propertyBag, "IsUserControl", true) != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Depends on the context alone; none of the listed bag properties affect
			// applicability.
			return base.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTcountResolver.m_dependencies;
		}
	}
}
