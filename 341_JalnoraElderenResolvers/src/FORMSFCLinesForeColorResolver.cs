/*
 * Supplies property rules for form controls, one sealed resolver class per property, each built on
 * FORMSFCResourceResolverBase and answering questions about an IPropertyBag. Depending on the
 * interfaces it declares, a resolver returns a default value, decides whether the property is
 * visible, applicable or read-only, and lists property names through GetDependencies. Each
 * decision compares one property with a fixed value using TypedCompare or TypedCompareFromContext,
 * and a zero result counts as a match. The classes share no state with each other; each keeps only
 * a static dependency array.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolves the lines fore color, giving a fixed default and applying only to forms whose
	/// FormType is "Text".
	/// </summary>
	internal sealed class FORMSFCLinesForeColorTextResolver : FORMSFCResourceResolverBase, IDefaultResolver
	{

		#region IDefaultResolver Members

		/// <summary>
		/// The default does not depend on the bag; the value is always the string "Lime", and
		/// returning true reports that a default was supplied.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Lime";
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            // A zero comparison means FormType matches "Text", so any other form type makes this
            // resolver not applicable.
            if (TypedCompare(propertyBag, "FormType", "Text") == 0)
                return true;
			return false;
		}

		#endregion

        /// <summary>
        /// One static array serves every instance, and GetDependencies returns that same array on
        /// each call.
        /// </summary>
        private static string[] m_dependencies = new string[] { "FormType" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Font size is hidden for Linktext controls and applies only when the UserMode compared
    /// through the context equals 0.
    /// </summary>
    internal sealed class FORMSFCFontSizeResolver : FORMSFCResourceResolverBase, IVisibleResolver
    {

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            // For example, a Linktext control gives 0 here and is hidden, while any other control
            // type stays visible.
            if (TypedCompare(propertyBag, "ControlType", ControlType.Linktext) == 0)
			    return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            // UserMode goes through TypedCompareFromContext rather than TypedCompare, and it does
            // not appear in m_dependencies, which lists only ControlType.
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
                return true;
            return false;
		}

		#endregion

        private static string[] m_dependencies = new string[] { "ControlType" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
	}

	/// <summary>
	/// Follows the same visibility and applicability rules as the font size resolver, for the font
	/// name.
	/// </summary>
	internal sealed class FORMSFCFontNameResolver : FORMSFCResourceResolverBase, IVisibleResolver
    {

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ControlType", ControlType.Linktext) == 0)
                return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
                return true;
            return false;
		}

		#endregion

        private static string[] m_dependencies = new string[] { "ControlType" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
	}

	/// <summary>
	/// Follows the same Linktext and UserMode rules as the other font resolvers, for bold.
	/// </summary>
	internal sealed class FORMSFCFontBoldResolver : FORMSFCResourceResolverBase, IVisibleResolver
    {

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ControlType", ControlType.Linktext) == 0)
                return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
                return true;
            return false;
		}

		#endregion

        private static string[] m_dependencies = new string[] { "ControlType" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
	}

	/// <summary>
	/// Follows the same Linktext and UserMode rules as the other font resolvers, for italic.
	/// </summary>
	internal sealed class FORMSFCFontItalicResolver : FORMSFCResourceResolverBase, IVisibleResolver
    {

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ControlType", ControlType.Linktext) == 0)
                return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
                return true;
            return false;
		}

		#endregion

        private static string[] m_dependencies = new string[] { "ControlType" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
	}

	/// <summary>
	/// Follows the same Linktext and UserMode rules as the other font resolvers, for underline.
	/// </summary>
	internal sealed class FORMSFCFontUnderlineResolver : FORMSFCResourceResolverBase, IVisibleResolver
    {

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ControlType", ControlType.Linktext) == 0)
                return false;
			return true;
		}
        #endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
                return true;
            return false;
		}

		#endregion

        private static string[] m_dependencies = new string[] { "ControlType" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
	}

	/// <summary>
	/// Follows the same Linktext and UserMode rules as the other font resolvers, for strikethrough.
	/// </summary>
	internal sealed class FORMSFCFontStrikethruResolver : FORMSFCResourceResolverBase, IVisibleResolver
    {

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "ControlType", ControlType.Linktext) == 0)
                return false;
			return true;
		}
        #endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
                return true;
            return false;
		}

		#endregion

        private static string[] m_dependencies = new string[] { "ControlType" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
	}

	/// <summary>
	/// The left position defaults to 10 and is hidden in every case.
	/// </summary>
	internal sealed class FORMSFCLeftResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 10;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			// No property is read, so the result is false whatever the bag holds.
			return false;
		}
		#endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            // Returns null rather than an empty array, since no check in this class reads another
            // property.
            return null;
        }

        #endregion
    }

    /// <summary>
    /// The top position mirrors the left resolver, with a default of 10, permanent hiding and no
    /// dependencies.
    /// </summary>
    internal sealed class FORMSFCTopResolver : FORMSFCResourceResolverBase, IDefaultResolver, IVisibleResolver
    {

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 10;
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// The width defaults to 30 and becomes read-only while AutoResize is on.
    /// </summary>
    internal sealed class FORMSFCWidthResolver : FORMSFCResourceResolverBase, IDefaultResolver, IReadOnlyResolver
    {
        /// <summary>
        /// Five names are listed, but IsReadOnly reads only AutoResize; the other four are not read
        /// anywhere in this class.
        /// </summary>
        private static string[] m_dependencies = new string[] { "AutoResize", "Font", "BorderStyle", "BorderWidth", "AttID" };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = 30;
			return true;
		}
		#endregion

		#region IReadOnlyResolver Members

        public bool IsReadOnly(IPropertyBag propertyBag)
		{
            // AutoResize equal to true gives 0 and locks the width; false or any other value
            // leaves it editable.
            if (TypedCompare(propertyBag, "AutoResize", true) == 0)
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

	/// <summary>
	/// The height defaults to 17 and follows the same AutoResize read-only rule as the width, but
	/// it is also always hidden.
	/// </summary>
	internal sealed class FORMSFCHeightResolver : FORMSFCResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
        /// <summary>
        /// Holds the same five names as the width resolver, in a separate array.
        /// </summary>
        private static string[] m_dependencies = new string[] { "AutoResize", "Font", "BorderStyle", "BorderWidth", "AttID" };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = 17;
			return true;
		}
		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "AutoResize", true) == 0)
                return true;
			return false;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hiding is unconditional, so the read-only answer above applies even though the
			// property never shows.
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
