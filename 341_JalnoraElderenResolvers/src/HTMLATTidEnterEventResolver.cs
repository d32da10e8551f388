/*
 * Supplies a fixed text default for a setting. It applies only when idIsSDControl is true and
 * ControlType is 2, with visibility from the common UserMode and FormType context test.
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
	internal sealed class HTMLATTidEnterEventResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"idIsSDControl",
			"ControlType"
		};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is this literal string rather than an entry from a value table, and it
			// is the same for every bag.
			value = "<Platform Default>";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return base.TypedCompare(propertyBag, "idIsSDControl", true) == 0 && base.TypedCompare(propertyBag, "ControlType", 2) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTidEnterEventResolver.m_dependencies;
		}
	}
}
