/*
 * Shows a setting under the usual UserMode and FormType context test. It applies when
 * idIsSDControl is false and context idATTISFORMULA is not true.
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
	internal sealed class HTMLATTNotifyContextChangeResolver : HTMLATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"idIsSDControl"
		};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return base.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && base.CompareFromContext(propertyBag, "FormType", "Text") != 0;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Only idIsSDControl is listed as a dependency, because idATTISFORMULA is read from
			// the context.
			return base.TypedCompare(propertyBag, "idIsSDControl", false) == 0 && base.TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTNotifyContextChangeResolver.m_dependencies;
		}
	}
}
