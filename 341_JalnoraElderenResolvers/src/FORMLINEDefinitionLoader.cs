/*
 * Resolver classes for the properties of a line control, each answering one or more questions
 * about a single property through the interfaces it implements: default value, visibility,
 * applicability, read-only state or list of allowed values. All of them derive from one base class
 * that lazily supplies a shared resource manager. Decisions compare either another property
 * (FormType, Orientation) or a context value (UserMode, AttType, AutoResize) against a constant,
 * where a comparison result of 0 means equal. GetDependencies returns null when a resolver reads
 * no property, otherwise an array naming the properties it relies on.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using System.Drawing;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolvers
	/// <summary>
	/// Common base for every line resolver in this file; adds resource lookup on top of
	/// ResolverBase.
	/// </summary>
	internal class FORMLINEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// A single static field shared by all subclasses, filled on the first call to
		/// GetResourceManager.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Resources are looked up under Jalnora.Elderen.Resolvers.Resources in the
				// assembly that defines the calling instance's runtime type; whichever subclass
				// calls first decides the cached manager.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	internal sealed class FORMLINEHelpKeywordResolver : FORMLINEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always hidden, whatever the property bag holds; FormType below is hidden in the same
			// way.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINEFormTypeResolver : FORMLINEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINENameResolver : FORMLINEResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only while UserMode equals dmUpdate; in any other mode the Name property
			// does not apply.
			return (TypedCompareFromContext(propertyBag, "UserMode", dmDoCase.dmUpdate) == 0);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINETagResolver : FORMLINEResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Tag and Enabled both apply only while UserMode equals dmDelete.
			return (TypedCompareFromContext(propertyBag, "UserMode", dmDoCase.dmDelete) == 0);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINEFromDefaultResolver : FORMLINEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			// Returning true reports that a default was supplied; FromDefault and FromStyle both
			// default to false and are always hidden.
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINEFromStyleResolver : FORMLINEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINEEnabledResolver : FORMLINEResourceResolverBase, IApplyResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (TypedCompareFromContext(propertyBag, "UserMode", dmDoCase.dmDelete) == 0);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINEvisibleResolver : FORMLINEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies in delete mode for any control, and in update mode only when idIsSDControl
			// is true; for example, update mode with idIsSDControl false is not applicable.
			return ( TypedCompareFromContext(propertyBag, "UserMode", dmDoCase.dmDelete) == 0
			         || ( TypedCompareFromContext(propertyBag, "idIsSDControl", true) == 0
			              && TypedCompareFromContext(propertyBag, "UserMode", dmDoCase.dmUpdate) == 0));
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINEOrientationResolver : FORMLINEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The two choices offered for Orientation; name and value lookups in both directions
		/// search this same array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(dmOrientation.Horizontal, "Horizontal"),
			new ValuesItem(dmOrientation.Vertical, "Vertical")
        };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = dmOrientation.Horizontal;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Reports that values cannot be combined, so Orientation holds exactly one of
			// Horizontal or Vertical.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINELineWidthResolver : FORMLINEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "FormType" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies to every FormType except Text; FormType is listed as a dependency because
			// this check reads it.
			return TypedCompare(propertyBag, "FormType", "Text") != 0;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class FORMLINEForeColorResolver : FORMLINEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttID", "FormType" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Converts the name WindowText into a Color, so the default follows the system window
			// text colour rather than a fixed value.
			value = new ColorConverter().ConvertFromInvariantString("WindowText");
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for memo and enumerated string attributes, for abstract layout controls in
			// update mode, and for the six image attribute types below; visible in every other
			// case.
			if (TypedCompareFromContext(propertyBag, "AttType", dmAttType.BlobMemo) == 0
				|| TypedCompareFromContext(propertyBag, "AttType", dmAttType.EnumStrings) == 0)
			{
				return false;
			}

			if (TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0
				&& TypedCompareFromContext(propertyBag, "UserMode", dmDoCase.dmUpdate) == 0)
			{
				return false;
			}

			if (TypedCompareFromContext(propertyBag, "AttType", dmAttType.MultimediaGif) == 0)
			{
				return false;
			}

			if (TypedCompareFromContext(propertyBag, "AttType", dmAttType.MultimediaBmp) == 0)
			{
				return false;
			}

			if (TypedCompareFromContext(propertyBag, "AttType", dmAttType.MultimediaJpg) == 0)
			{
				return false;
			}

			if (TypedCompareFromContext(propertyBag, "AttType", dmAttType.MultimediaWmf) == 0)
			{
				return false;
			}

			if (TypedCompareFromContext(propertyBag, "AttType", dmAttType.MultimediaPng) == 0)
			{
				return false;
			}

			if (TypedCompareFromContext(propertyBag, "AttType", dmAttType.MultimediaEmf) == 0)
			{
				return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "FormType", "Text") != 0;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class FORMLINEForeColorTextResolver : FORMLINEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "FormType" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaults to the colour name Lime as a plain string, unlike ForeColor, whose default
			// is a converted Color.
			value = "Lime";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The exact opposite of ForeColor's check, so for any FormType exactly one of the two
			// colour properties applies.
			return TypedCompare(propertyBag, "FormType", "Text") == 0;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class FORMLINELeftResolver : FORMLINEResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINETopResolver : FORMLINEResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMLINEWidthResolver : FORMLINEResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		private static string[] m_dependencies = new string[] { "Orientation", "Font", "BorderStyle", "BorderWidth", "AutoResize", "AttID", "FormType" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A Text form defaults to width 15, any other form to 120.
			if (TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				value = 15;
				return true;
			}
			else
			{
				value = 120;
				return true;
			}
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Width is locked only for vertical lines, where Height stays editable.
			return TypedCompare(propertyBag, "Orientation", dmOrientation.Vertical) == 0;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class FORMLINEHeightResolver : FORMLINEResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		private static string[] m_dependencies = new string[] { "Orientation", "Font", "BorderStyle", "BorderWidth", "AutoResize", "AttID" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Locked for horizontal lines or when the AutoResize context value is true; a
			// horizontal line therefore gets an editable width of 120 and a fixed height of 1.
			return TypedCompare(propertyBag, "Orientation", dmOrientation.Horizontal) == 0
				|| TypedCompareFromContext(propertyBag, "AutoResize", true) == 0;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion
}
