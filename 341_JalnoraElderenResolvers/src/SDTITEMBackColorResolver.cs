/*
 * Gives a BackColor property a default of the Window system color. It hides the property for a set
 * of AttType codes, for user controls, for ControlType 999 and for two UserMode 1 cases read
 * through TypedCompareFromContext. It applies the property only outside a "Text" FormType.
 */
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMBackColorResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A new ColorConverter turns the name into a System.Drawing.Color on each call, so
			// callers get a Color rather than the string.
			value= new ColorConverter().ConvertFromInvariantString("Window");
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "ControlType", 999) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "Fill", false) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return false;
			}
			else if (TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 102) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 103) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 104) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 105) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns true unless the context's FormType compares equal to "Text". Example: FormType
		/// "Text" gives false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "FormType", "Text") != 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Fill is listed here because IsVisible reads it. UserMode, IsAbstractLayoutControl and
		/// FormType are read through the context and are not in this list.
		/// </summary>
		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AttID", "Fill"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
