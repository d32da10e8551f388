using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Shared base for every resolver in this file. It gives each of them access to the display
	/// texts kept in the "Jalnora.Elderen.Resolvers.Resources" resources.
	/// </summary>
	internal class WKPResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// This field is static, so one ResourceManager serves every derived resolver type. It is
		/// built from the assembly of whichever resolver asks first, and all the resolvers here
		/// live in that same assembly.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

        /// <summary>
        /// Returns the shared ResourceManager and creates it the first time it is needed. Later
        /// calls get the same instance back.
        /// </summary>
        public System.Resources.ResourceManager GetResourceManager()
        {
			// The manager is created lazily, on the first call, and not when the type loads.
			if (m_ResourceManager == null)
		        m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
        }
	}

	/// <summary>
	/// Rules for the Name property: it is locked while IsPrompt is true, and it must not be left
	/// empty.
	/// </summary>
	internal sealed class WKPNameResolver : WKPResourceResolverBase, IReadOnlyResolver, IValidResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The name can't be edited while IsPrompt compares equal to true. With any other
			// IsPrompt value it stays editable.
			if (TypedCompare(propertyBag, "IsPrompt", true) == 0)
				return true;
			return false;
		}

		/// <summary>
		/// Both a null value and an empty string are rejected, so a name needs at least one
		/// character.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The null check comes first, so the typed comparison below never receives a null
			// value.
			if (Compare(propertyBag, value, null) == 0) //Null vs. Null
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Lists every property that IsReadOnly reads. If a rule starts reading another property,
		/// add it here too.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsPrompt" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Description has no rules of its own; it only declares that it depends on Name.
	/// </summary>
	internal sealed class WKPDescriptionResolver : WKPResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "Name" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Key is always hidden and always read-only, so users never see or edit it.
	/// </summary>
	internal sealed class WKPKeyResolver : WKPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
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

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			// Returning null means this resolver reads no other property.
			return null;
		}
	}

    /// <summary>
    /// ObjIsStyle defaults to false and is always hidden and read-only. IsMain and PrivateObject
    /// read it to decide their own state.
    /// </summary>
    internal sealed class WKPObjIsStyleResolver : WKPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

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

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class WKPFolderResolver : WKPResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

    /// <summary>
    /// Rules for IsMain: it defaults to false, it is locked and hidden for style objects, and it
    /// may not be true when the context's WEB_COMP is Master.
    /// </summary>
    internal sealed class WKPIsMainResolver : WKPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A style object (ObjIsStyle true) can't change IsMain.
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The ObjIsStyle check reads the property bag. The WEB_COMP check that follows reads
			// the context, so it is not listed among the dependencies.
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
				return false;
			// IsMain is also hidden when the context's WEB_COMP compares equal to "Master",
			// whatever ObjIsStyle holds.
			if (TypedCompareFromContext(propertyBag, "WEB_COMP", "Master") == 0)
				return false;
			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Only the pair (value true, WEB_COMP Master) is rejected. False is always accepted, and
		/// true is accepted in any other context.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompareFromContext(propertyBag, "WEB_COMP", "Master") == 0)
				return false;
			return true;
		}

		#endregion

		/// <summary>
		/// Only ObjIsStyle is listed because WEB_COMP comes from the context, not from the bag.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ObjIsStyle" };

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    /// <summary>
    /// Signatures defaults to an empty string and is always hidden and read-only.
    /// </summary>
    internal sealed class WKPSignaturesResolver : WKPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = "";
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

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// PublicMethods defaults to an empty string and is always hidden and read-only.
	/// </summary>
	internal sealed class WKPPublicMethodsResolver : WKPResourceResolverBase,IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// IsPrompt defaults to false and is hidden but can be edited. Name, IsUserPrompt and
	/// PMPTAssocTable all depend on it.
	/// </summary>
	internal sealed class WKPIsPromptResolver : WKPResourceResolverBase,IDefaultResolver, IVisibleResolver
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

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

    /// <summary>
    /// IsUserPrompt is always read-only. It is shown only when IsPrompt is not false.
    /// </summary>
    internal sealed class WKPIsUserPromptResolver : WKPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            // When IsPrompt compares equal to false the field is hidden. Any other value,
            // including one that fails to compare, leaves it visible.
            if (TypedCompare(propertyBag, "IsPrompt", false) == 0)
                return false;
            return true;
		}

		#endregion

		private static string[] m_dependencies = new string[] { "IsPrompt" };

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    /// <summary>
    /// The help keyword defaults to eHelpKeyword.Procedure and is hidden.
    /// </summary>
    internal sealed class WKPHelpKeywordResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            value = eHelpKeyword.Procedure;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// PMPTAssocTable is always read-only. It applies only when IsPrompt is true, and for any other
	/// value the property does not apply at all.
	/// </summary>
	internal sealed class WKPPMPTAssocTableResolver : WKPResourceResolverBase, IReadOnlyResolver, IApplyResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This check decides whether the property applies at all, not whether it is shown.
			if (TypedCompare(propertyBag, "IsPrompt", true) == 0)
				return true;
			return false;
		}

		#endregion

		private static string[] m_dependencies = new string[] { "IsPrompt" };

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// The metadata resolvers from here on share one pattern: they default to an empty string and
	/// are hidden. They carry no read-only rule, so they can still be set by code.
	/// </summary>
	internal sealed class WKPVALLEVAN_METADATAResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class WKPOBJECT_METADATAResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class WKPDKL_DEPENDENCIES_PROPSResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// The type defaults to eDebugDeclaration.VariableDeclaration and is hidden.
	/// </summary>
	internal sealed class WKPVALLEVAN_TYPEResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = eDebugDeclaration.VariableDeclaration;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class WKPWORKFLOW_METADATAResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class WKPUSER_METADATAResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class WKPDKL_CUSTOM_PROPERTIESResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class WKPDKL_BUILTIN_PROPERTIESResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Theme is hidden and sets no default here.
	/// </summary>
	internal sealed class WKPThemeResolver : WKPResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

    /// <summary>
    /// AppTitle is locked and hidden unless IsMain is true. It is editable only on the main object.
    /// </summary>
    internal sealed class WKPAppTitleResolver : WKPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
            // The lock depends only on IsMain being false. A true value, or one that does not
            // compare equal to false, keeps the field editable.
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
                return true;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}

		/// <summary>
		/// IsMain is the only property read here, so it is the only dependency.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain" };

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    /// <summary>
    /// AppIcon follows the same IsMain rules as AppTitle.
    /// </summary>
    internal sealed class WKPAppIconResolver : WKPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
    {
        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
                return true;
            return false;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
                return false;
            return true;
        }

        private static string[] m_dependencies = new string[] { "IsMain" };

        /// <summary>
        /// Obtiene la lista de tipos de propiedades de la que depende el resolver.
        /// </summary>
        /// <returns>Lista de valores de PropertyType.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// AppLocation follows the IsMain rules as well, but it is also hidden when the context's
    /// CALL_PROTOCOL is "EJB".
    /// </summary>
    internal sealed class WKPAppLocationResolver : WKPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
                return true;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
            // CALL_PROTOCOL is read from the context, so it is not listed in the dependencies;
            // only IsMain is.
            if (TypedCompareFromContext(propertyBag, "CALL_PROTOCOL", "EJB") == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = new string[] { "IsMain" };

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    /// <summary>
    /// AppGenerator follows the same IsMain rules as AppTitle.
    /// </summary>
    internal sealed class WKPAppGeneratorResolver : WKPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
                return true;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
            if (TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = new string[] { "IsMain" };

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    /// <summary>
    /// ObjAlreadyPrivate defaults to false and is always hidden and read-only. PrivateObject reads
    /// it to lock itself.
    /// </summary>
    internal sealed class WKPObjAlreadyPrivateResolver : WKPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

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

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

    /// <summary>
    /// PrivateObject defaults to false. It becomes read-only once ObjAlreadyPrivate or ObjIsStyle
    /// is true.
    /// </summary>
    internal sealed class WKPPrivateObjectResolver : WKPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Either condition on its own locks the value; this check on ObjAlreadyPrivate is
			// tried first.
			if (TypedCompare(propertyBag, "ObjAlreadyPrivate", true) == 0)
				return true;
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0)
				return false;
			return false;
		}

		#endregion

		/// <summary>
		/// Both properties read by IsReadOnly are listed here.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ObjAlreadyPrivate", "ObjIsStyle" };

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class WKPObjCopyrightResolver : WKPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This uses Compare against the string "false", unlike the TypedCompare calls with
			// bool values elsewhere in this file.
			if (Compare(propertyBag, "PrivateObject", "false") == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = new string[] { "PrivateObject" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class WKPObjBuyerResolver : WKPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "PrivateObject", "false") == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = new string[] { "PrivateObject" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class WKPObjPurposeResolver : WKPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, "PrivateObject", "false") == 0)
				return false;
			return true;
		}

		private static string[] m_dependencies = new string[] { "PrivateObject" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    /// <summary>
    /// The permission base id has a fixed integer default and is hidden.
    /// </summary>
    internal sealed class WKPDKL_PERMISSION_BASE_IDResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 2001;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

    /// <summary>
    /// Roles defaults to an empty string and is hidden.
    /// </summary>
    internal sealed class WKPDKL_ROLESResolver : WKPResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "";
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        /// <summary>
        /// Obtiene la lista de tipos de propiedades de la que depende el resolver.
        /// </summary>
        /// <returns>Lista de valores de PropertyType.</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }

	/// <summary>
	/// LOADALL is a fixed single choice between "NO" and "YES", with "NO" as the default.
	/// </summary>
	internal sealed class WKPLOADALLResolver : WKPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default must match one of the stored values in m_values, or it won't map back to
			// a display name.
			value = "NO";
			return true;
		}

		#endregion

		#region IValueResolver Members

		/// <summary>
		/// In each ValuesItem the first text is the stored value and the second is the text shown
		/// to the user.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("NO", "Load on request"), 
			new ValuesItem("YES", "Load all records")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Maps a display name back to its stored value through m_values, for example "Load all
		/// records" to "YES".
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
		/// Returning false makes the choices exclusive, so only one value can be selected at a
		/// time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// LOAD is a fixed YES/NO choice with "YES" as the default.
	/// </summary>
	internal sealed class WKPLOADResolver : WKPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		#endregion

		#region IValueResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("YES", "Yes"), 
			new ValuesItem("NO", "No")
		};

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
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

    /// <summary>
    /// CANCEL is a fixed YES/NO choice with "YES" as the default.
    /// </summary>
    internal sealed class WKPCANCELResolver : WKPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		#endregion

		#region IValueResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("YES", "Yes"), 
			new ValuesItem("NO", "No")
		};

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
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// REFRESH offers "COND" or "ALL", with "COND" as the default.
	/// </summary>
	internal sealed class WKPREFRESHResolver : WKPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "COND";
			return true;
		}

		#endregion

		#region IValueResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("COND", "Only when variables in conditions change"), 
			new ValuesItem("ALL", "When any variable changes")
		};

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
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// WHENREFRESH offers "FOCUS" or "CHANGE", with "FOCUS" as the default.
	/// </summary>
	internal sealed class WKPWHENREFRESHResolver : WKPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "FOCUS";
			return true;
		}

		#endregion

		#region IValueResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("FOCUS", "When a grid receives focus"), 
			new ValuesItem("CHANGE", "While variables are being modified")
		};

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
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// REFRESH_TOUT sets no default, visibility or lock; it only declares that it has no
	/// dependencies.
	/// </summary>
	internal sealed class WKPREFRESH_TOUTResolver : WKPResourceResolverBase
	{
		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// REFRESH_TOUT_TRIG offers "ALL" or "FOCUS", with "ALL" as the default.
	/// </summary>
	internal sealed class WKPREFRESH_TOUT_TRIGResolver : WKPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "ALL";
			return true;
		}

		#endregion

		#region IValueResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("ALL", "Always"), 
			new ValuesItem("FOCUS", "Only when the object has the focus")
		};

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
			return false;
		}

		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// CFMTRN stores "No" and "Yes" in mixed case, unlike the upper-case "NO" and "YES" of the
	/// other choice lists.
	/// </summary>
	internal sealed class WKPCFMTRNResolver : WKPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default "No" has to match the casing of the entry in m_values.
			value = "No";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("No", "No"), 
			new ValuesItem("Yes", "Yes")
		};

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
			return false;
		}
		#endregion

		/// <summary>
		/// Obtiene la lista de tipos de propiedades de la que depende el resolver.
		/// </summary>
		/// <returns>Lista de valores de PropertyType.</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
