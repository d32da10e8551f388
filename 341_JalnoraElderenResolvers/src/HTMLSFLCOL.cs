/*
 * Property resolvers for HTMLSFLCOL, one sealed class per property, each answering some of these
 * questions: default value, visibility, read-only state, validity, applicability and allowed
 * values. They answer by comparing other properties read from the IPropertyBag, or from its
 * context, with the comparison helpers inherited through ResolverBase, treating a result of 0 as a
 * match. Many classes only hide their property. The rest branch on the context UserMode (RowMode
 * versus ColumnsMode), on AttNumDim, and on attribute and control types. All of them derive from
 * HTMLSFLCOLResourceResolverBase, which lazily builds one ResourceManager shared across the
 * hierarchy.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Drawing;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Collections;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Shared base that adds IResourceManagerResolver to ResolverBase; every resolver below
    /// inherits both the resource lookup and the comparison helpers from here.
    /// </summary>
    internal class HTMLSFLCOLResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static, so a single ResourceManager serves all instances of every subclass rather than
        /// one per resolver.
        /// </summary>
        static ResourceManager m_ResourceManager;

        #region IResourceManagerResolver Members
        public ResourceManager GetResourceManager()
        {
            // Built on the first request only; GetType().Assembly is the assembly that declares
            // the caller's runtime type, which for these internal subclasses is this assembly.
            // Later calls return the same object.
            if (m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
            }
            return m_ResourceManager;
        }
        #endregion
    }
    /// <summary>
    /// Hidden property whose default is WebHelpContext.HTMLSFLCOL; it declares no dependencies.
    /// </summary>
    internal sealed class HTMLSFLCOLHelpKeywordResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// The bool result says whether value holds a default; this resolver always supplies one.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = WebHelpContext.HTMLSFLCOL;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

	/// <summary>
	/// Fixed property: its default is false, it is always read-only and always hidden, and it reads
	/// nothing from the bag.
	/// </summary>
	internal sealed class HTMLSFLCOLidIsSDControlResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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

	/// <summary>
	/// Same fixed shape as the idIsSDControl resolver, with default false, read-only and hidden.
	/// TitleBackColor lists this property among its dependencies.
	/// </summary>
	internal sealed class HTMLSFLCOLIsAbstractLayoutControlResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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

    /// <summary>
    /// Only hides IsEnumerated; AttNumDim's IsApplicable still reads its value.
    /// </summary>
    internal sealed class HTMLSFLCOLIsEnumeratedResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Hides AttType, although Fill and LinkTarget branch on its value.
    /// </summary>
    internal sealed class HTMLSFLCOLAttTypeResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Hidden, yet FieldSpecifier and ControlName decide their answers from BaseAttType.
    /// </summary>
    internal sealed class HTMLSFLCOLBaseAttTypeResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Hidden flag; when it is true, FieldSpecifier becomes applicable whatever the base type.
    /// </summary>
    internal sealed class HTMLSFLCOLPROP_EXT_BASE_ATT_COLLECTIONResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class HTMLSFLCOLAttNameResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLCOLColEXTSdtCtrlNameResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class HTMLSFLCOLAttDateFormatResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Hidden property whose default is the int -1, not a string.
	/// </summary>
	internal sealed class HTMLSFLCOLGxObjClassResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = -1;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}

    /// <summary>
    /// Hidden property with default false.
    /// </summary>
    internal sealed class HTMLSFLCOLisVariableResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver
    {

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class HTMLSFLCOLisAttributeResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class HTMLSFLCOLColCountResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class HTMLSFLCOLRowCountResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        public string[] GetDependencies()
        {
            return null;
        }
    }

	/// <summary>
	/// ColAttId applies only while the context UserMode compares equal to RowMode; it sets no
	/// default or visibility rule.
	/// </summary>
	internal sealed class HTMLSFLCOLColAttIdResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.RowMode) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// FieldSpecifier is shown outside ColumnsMode, applies only to bitmap, blob, object,
	/// video-or-audio or collection-based attributes, and must be non-null whenever it is checked.
	/// </summary>
	internal sealed class HTMLSFLCOLFieldSpecifierResolver : HTMLSFLCOLResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Static and shared by all instances. It lists the bag properties that IsApplicable reads,
		/// plus AttID.
		/// </summary>
		static string[] m_dependencies = new string[] { "AttID", "BaseAttType", "PROP_EXT_BASE_ATT_COLLECTION" };
		#region IVisibleResolver Members

		/// <summary>
		/// Hidden in ColumnsMode and shown for any other UserMode value, RowMode included.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.ColumnsMode) == 0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IValidResolver Members

		/// <summary>
		/// A value that compares equal to null is rejected, and any other value passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IApplyResolver Members

		/// <summary>
		/// Applies when BaseAttType is one of Bitmap, Blob, Object or VideoOrAudio, or when
		/// PROP_EXT_BASE_ATT_COLLECTION is true. For example, a Blob base type with the flag false
		/// gives true, and any other base type with the flag false gives false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "BaseAttType", AttributeTypes.Bitmap) == 0 || TypedCompare(propertyBag, "BaseAttType", AttributeTypes.Blob) == 0 || TypedCompare(propertyBag, "BaseAttType", AttributeTypes.Object) == 0 || TypedCompare(propertyBag, "BaseAttType", AttributeTypes.VideoOrAudio) == 0 || TypedCompare(propertyBag, "PROP_EXT_BASE_ATT_COLLECTION", true) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Always read-only and always hidden; its dependency list names AttID, ColAttId and
	/// FieldSpecifier.
	/// </summary>
	internal sealed class HTMLSFLCOLPROP_SDT_ITEM_OBJECTResolver : HTMLSFLCOLResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "AttID", "ColAttId", "FieldSpecifier" };
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// ControlName applies in RowMode and is locked for scalar attributes, except those whose base
	/// type is Bitmap, Blob or Object.
	/// </summary>
	internal sealed class HTMLSFLCOLControlNameResolver : HTMLSFLCOLResourceResolverBase, IReadOnlyResolver, IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.RowMode) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		static string[] m_dependencies = new string[] { "AttNumDim", "BaseAttType" };

		#region IReadOnlyResolver Members

		/// <summary>
		/// All four tests must hold for read-only. For example, AttNumDim "0" with BaseAttType Blob
		/// fails the third test, so the name stays editable, while a vector ("1") is never locked
		/// here.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttNumDim", "0") == 0 && TypedCompare(propertyBag, "BaseAttType", AttributeTypes.Bitmap) != 0 && TypedCompare(propertyBag, "BaseAttType", AttributeTypes.Blob) != 0 && TypedCompare(propertyBag, "BaseAttType", AttributeTypes.Object) != 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Only hides BaseClass.
	/// </summary>
	internal sealed class HTMLSFLCOLBaseClassResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Declares no resolver interface of its own beyond the base's and has no dependencies, so it
	/// adds no rule to the property.
	/// </summary>
	internal sealed class HTMLSFLCOLClassResolver : HTMLSFLCOLResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Like the Class resolver, it only contributes a null dependency list.
	/// </summary>
	internal sealed class HTMLSFLCOLColumnClassResolver : HTMLSFLCOLResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// The theme column header class applies only when the context UserMode is ColumnsMode.
	/// </summary>
	internal sealed class HTMLSFLCOLPROP_THEME_COLUMN_HEADER_CLASS_OBJResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.ColumnsMode) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// ColCtrlName applies in RowMode and is hidden for scalars (AttNumDim "0"), shown for vectors
	/// and matrices.
	/// </summary>
	internal sealed class HTMLSFLCOLColCtrlNameResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "AttNumDim" };
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttNumDim", "0") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.RowMode) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// RowIndex is tied to AttNumDim: it is applicable in RowMode, shown and required for
	/// non-scalars, and defaults to "1".
	/// </summary>
	internal sealed class HTMLSFLCOLRowIndexResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "AttNumDim" };
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "1", not a number, the same string form the AttNumDim
			// comparisons use.
			value = "1";
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Shown for AttNumDim "1" and "2", hidden for "0".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttNumDim", "0") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members

		/// <summary>
		/// A null-equal value fails only when AttNumDim is not "0". For a scalar any value passes,
		/// null included; for a vector or matrix an empty index is invalid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "0") != 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "0") != 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.RowMode) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// ColIndex follows RowIndex but keys on AttNumDim "2" rather than "not 0". It is shown and
	/// required only for matrices; for a vector ("1") it is hidden and any value is valid.
	/// </summary>
	internal sealed class HTMLSFLCOLColIndexResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "AttNumDim" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "1", matching RowIndex.
			value = "1";
			return true;
		}

		#region IVisibleResolver Members

		/// <summary>
		/// Visible only when AttNumDim compares equal to "2", so scalars and vectors hide it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttNumDim", "2") != 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// An empty value is rejected only for a matrix, the same case in which the property is
		/// visible.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "2") == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "2") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.RowMode) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// ReturnOnClick defaults to false and, in RowMode, can only be turned on for read-only
	/// columns.
	/// </summary>
	internal sealed class HTMLSFLCOLReturnOnClickResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ColReadOnly" };
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
		#region IReadOnlyResolver Members
		/// <summary>
		/// Locked while ColReadOnly is false, so an editable column keeps its value, normally the
		/// false default.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ColReadOnly", false) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Rejects true while ColReadOnly is false. For example, true with ColReadOnly true passes,
		/// while any value other than true always passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "ColReadOnly", false) == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.RowMode) == 0)
			{
				return true;
			}
			return false;
		}
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}

	/// <summary>
	/// The eventGX property applies only when all three conditions hold together: RowMode, an Image
	/// or Button control, and a read-only column.
	/// </summary>
	internal sealed class HTMLSFLCOLeventGXResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "ControlType", "ColReadOnly" };
		#region IApplyResolver Members

		/// <summary>
		/// The nested ifs act as an AND. For example, a Button in RowMode with ColReadOnly false
		/// falls through to false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.RowMode) == 0)
			{
				if (TypedCompare(propertyBag, "ControlType", ControlTypes.Image) == 0 || TypedCompare(propertyBag, "ControlType", ControlTypes.Button) == 0)
				{
					if (TypedCompare(propertyBag, "ColReadOnly", true) == 0)
					{
						return true;
					}
				}
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// LinkTarget is limited to blob attributes or image controls, and then to ColumnsMode or the
	/// Object-with-blob-display case.
	/// </summary>
	internal sealed class HTMLSFLCOLLinkTargetResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "AttType", "ControlType", "PROP_BLOB_DISPLAY" };
		#region IApplyResolver Members

		/// <summary>
		/// The outer test needs AttType Blob or ControlType Image. Inside it, ColumnsMode suffices;
		/// otherwise AttType must be Object with PROP_BLOB_DISPLAY 1, which, since Object is not
		/// Blob, only happens for an Image control. For example, an Image control holding an Object
		/// in RowMode with PROP_BLOB_DISPLAY 1 applies.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", AttributeTypes.Blob) == 0 || TypedCompare(propertyBag, "ControlType", ControlTypes.Image) == 0)
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.ColumnsMode) == 0 || (TypedCompare(propertyBag, "AttType", AttributeTypes.Object) == 0 && TypedCompare(propertyBag, "PROP_BLOB_DISPLAY", 1) == 0))
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Fill's default depends on the context BackColorStyle, and its visibility is checked against
	/// AttType.
	/// </summary>
	internal sealed class HTMLSFLCOLFillResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "AttID", "AttType" };
		#region IDefaultResolver Members

		/// <summary>
		/// Both paths set value to true. The result is true, meaning a default is supplied, only
		/// for the Regular, Table and Trn styles; any other style returns false with value still
		/// true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompareFromContext(propertyBag, "BackColorStyle", ColorStyle.Regular) == 0 || TypedCompareFromContext(propertyBag, "BackColorStyle", ColorStyle.Table) == 0 || TypedCompareFromContext(propertyBag, "BackColorStyle", ColorStyle.Trn) == 0)
			{
				value = true;
				return true;
			}
			value = true;
			return false;
		}

		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Every branch, including the final one, returns false, so the property is hidden for any
		/// AttType.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", AttributeTypes.Bitmap) == 0 || TypedCompare(propertyBag, "AttType", AttributeTypes.Object) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", AttributeTypes.DateTime) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", AttributeTypes.Date) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", AttributeTypes.DateTime2) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", AttributeTypes.Date2) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", AttributeTypes.Date3) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", AttributeTypes.Time2) == 0)
			{
				return false;
			}
			return false;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// TitleFormat applies only when the context UserMode is ColumnsMode.
	/// </summary>
	internal sealed class HTMLSFLCOLTitleFormatResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.ColumnsMode) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}

	#region AttNumDim

	/// <summary>
	/// AttNumDim picks scalar, vector or matrix from a fixed list. It is hidden, applies only to
	/// non-enumerated attributes outside the listed object and data types, and is narrowed to
	/// scalar for collections.
	/// </summary>
	internal sealed class HTMLSFLCOLAttNumDimResolver : HTMLSFLCOLResourceResolverBase, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Stored values are the strings "0", "1" and "2", which is why other resolvers compare
		/// AttNumDim with string literals.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("0", "Scalar"),
			new ValuesItem("1", "Vector"),
			new ValuesItem("2", "Matrix")
		};

		static string[] m_dependencies = new string[] { "Type", "IDEnumDefinedValues", "IsEnumerated", "AttCollection", "IsStandardVariable" };
		#region IReadOnlyResolver Members

		/// <summary>
		/// Any one of four conditions locks it: AttCollection true, the context VarDimsProtected or
		/// AttEditReadonly equal to the string "-1" under the untyped compare, or
		/// IsStandardVariable true.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
			if (CompareFromContext(propertyBag, "VarDimsProtected", "-1") == 0)
			{
				return true;
			}
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		#region IValidResolver Members

		/// <summary>
		/// Only vector and matrix are refused, and only while AttCollection is true; "0" is always
		/// valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "2") == 0 && TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IApplyResolver Members
		/// <summary>
		/// All four must differ: OBJ_TYPE from id_OTYPE_ATT, OBJ_DATATYPE from both DT_BLOB and
		/// DT_OBJECT, and IsEnumerated from true. Any single match makes it inapplicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0 && TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_BLOB") != 0 && TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") != 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// Filters the fixed list through IsValid. With AttCollection true only ("0", "Scalar")
		/// remains; otherwise all three entries are offered.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		/// <summary>
		/// Maps a display name such as "Matrix" back to its stored value through the base helper
		/// over the same fixed list.
		/// </summary>
		public object GetValueFromName(string name)
		{
            return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// False means one value is chosen at a time; the entries are not combinable flags.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	#endregion

	/// <summary>
	/// AttCollection defaults to false and is shown only for the id_OTYPE_SDT object type. A true
	/// value here makes AttNumDim read-only and limits it to scalar.
	/// </summary>
	internal sealed class HTMLSFLCOLAttCollectionResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Static list shared by all instances; it names IsStandardVariable, which IsReadOnly
		/// reads.
		/// </summary>
		static string[] m_dependencies = new string[] { "DomainKey", "IsStandardVariable" };
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
		#region IReadOnlyResolver Members

		/// <summary>
		/// Locked when the context AttEditReadonly matches "-1" or the bag's IsStandardVariable is
		/// true, two of the same conditions that lock AttNumDim.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Hidden when OBJ_TYPE is id_OTYPE_ATT or is anything other than id_OTYPE_SDT, so the only
		/// visible case is id_OTYPE_SDT.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0 || TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region IValidResolver Members

		/// <summary>
		/// True is refused for id_OTYPE_ATT objects, and false is accepted for every object type.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// TitleBackColor defaults to the Window colour and applies in ColumnsMode.
	/// </summary>
	internal sealed class HTMLSFLCOLTitleBackColorResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] {"IsAbstractLayoutControl" };
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// ColorConverter parses the invariant name "Window" into a Color, so the default is a
			// Color object, not the string.
			value = new ColorConverter().ConvertFromInvariantString("Window");
			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// The outer ColumnsMode test already decides the result. The inner condition repeats it,
		/// so the IsAbstractLayoutControl check is never what makes this true; outside ColumnsMode
		/// the answer is false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.ColumnsMode) == 0)
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.ColumnsMode) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// TitleBackStyle defaults to true and applies only when the context UserMode is ColumnsMode.
	/// </summary>
	internal sealed class HTMLSFLCOLTitleBackStyleResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", UserModes.ColumnsMode) == 0)
			{
				return true;
			}
			return false;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}
}
