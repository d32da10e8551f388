/*
 * Controls a back-color setting that defaults to the system color named "Window". It is hidden for
 * a list of attribute types, for user controls and for ControlType 999. It applies unless the
 * context FormType is "Text". In context UserMode "1", a Fill of false or an
 * IsAbstractLayoutControl entry of "-1" also hides it.
 */
using System.Drawing;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTBackColorResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID", "Fill" };

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// ColorConverter parses the invariant color name into a System.Drawing.Color, and a
			// new converter is built on each call.
			value = new ColorConverter().ConvertFromInvariantString("Window");
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			if (TypedCompare(propertyBag, "ControlType", 999) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			// Both conditions must hold, so outside UserMode "1" a false Fill leaves the property
			// visible. Fill is one of this resolver's dependencies.
			if (TypedCompare(propertyBag, "Fill", false) == 0 && CompareFromContext(propertyBag, "UserMode", "1") == 0)
				return false;
			if (CompareFromContext(propertyBag, "IsAbstractLayoutControl", "-1") == 0 && CompareFromContext(propertyBag, "UserMode", "1") == 0)
				return false;
			// AttType 92, 93 and 102 through 105 are excluded one by one, each returning false on
			// a match.
			if (TypedCompare(propertyBag, "AttType", 93) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 92) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 102) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 103) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 104) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 105) == 0)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members
		/// <summary>
		/// Any FormType context value other than "Text" makes the property applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "FormType", "Text") != 0)
				return true;
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
