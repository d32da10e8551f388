/*
 * Gives a setting a default of true. It is shown when context UserMode is 1 and FormType is
 * unequal to Text. It applies under the same ControlType, IsUserControl and AttType test the
 * auto-capitalization resolver uses.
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
	internal sealed class HTMLATTAutoCorrectionResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Exactly the three bag properties IsApplicable tests; context values are left out.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ControlType",
			"IsUserControl",
			"AttType"
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: ControlType 2, IsUserControl false and AttType 13 applies, while AttType 14
			// does not.
			return base.TypedCompare(propertyBag, "ControlType", 2) == 0 && base.TypedCompare(propertyBag, "IsUserControl", false) == 0 && (base.TypedCompare(propertyBag, "AttType", 5) == 0 || base.TypedCompare(propertyBag, "AttType", 13) == 0 || base.TypedCompare(propertyBag, "AttType", 8) == 0);
		}
		public string[] GetDependencies()
		{
			return HTMLATTAutoCorrectionResolver.m_dependencies;
		}
	}
}
