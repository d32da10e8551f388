/*
 * Supplies ForeColor's rules: a default of the WindowText system colour, a visibility chain over
 * the context AttType and IsAbstractLayoutControl, and applicability whenever the context FormType
 * is not "Text".
 */
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANForeColorResolver : HTMLSPANResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = new ColorConverter().ConvertFromInvariantString("WindowText");
			return true;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "AttType", 7) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 14) == 0)
				return false;
			// Unlike BackColor there is no Fill check here. An abstract layout control hides the
			// colour only under context UserMode 1.
			if (TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0)
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
					return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 102) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 103) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 104) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 105) == 0)
				return false;
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			// CompareFromContext is the untyped comparison. Any FormType other than "Text" gives a
			// non-zero result and makes the colour applicable.
			if (CompareFromContext(propertyBag, "FormType", "Text") != 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[] { "AttID", "IsAbstractLayoutControl" };
	}
}
