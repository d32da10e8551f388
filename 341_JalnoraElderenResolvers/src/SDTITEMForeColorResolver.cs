/*
 * Gives a ForeColor property a default of the WindowText system color. It hides the property for a
 * set of AttType codes, for user controls, for ControlType 999 and for an abstract layout control
 * in UserMode 1. It applies the property only when the context's FormType is not "Text". Unlike
 * the BackColor rules, it has no Fill check.
 */
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMForeColorResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The converter turns the system color name into a Color value, and a new converter is
			// made on every call.
			value= new ColorConverter().ConvertFromInvariantString("WindowText");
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
		/// True for any FormType that does not compare equal to "Text"; a "Text" form gives false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "FormType", "Text") != 0)
			{
				return true;
			}
			return false;
		}

		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AttID"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
