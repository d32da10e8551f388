/*
 * Defines one resolver class per XFL property, each answering a fixed set of questions about its
 * property through the interfaces it implements. Those questions cover validity, read-only state,
 * visibility, default value and allowed values. All derive from a base that creates one
 * ResourceManager on first use and shares it. None of the answers depend on the property bag
 * passed in; each returns a constant or a static table. The factory registers one instance of each
 * class under its property name.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
    #region Property Resolvers
    internal class XFLResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static, shared by every XFL resolver; null until first requested.
        /// </summary>
        private static ResourceManager m_ResourceManager;
        #region IResourceManagerResolver Members

        public ResourceManager GetResourceManager()
        {
            // Built once from the assembly of whichever resolver's type calls first; every later
            // call reuses it.
            if (m_ResourceManager == null)
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            return m_ResourceManager;
        }
        #endregion
    }

    internal sealed class XFLNameResolver : XFLResourceResolverBase,
        IValidResolver
    {
        #region IValidResolver Members

        /// <summary>
        /// Invalid when the inherited Compare reports the value equal to null, or TypedCompare
        /// reports it equal to the empty string; every other value passes.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, Object value)
        {
            if (this.Compare(propertyBag, value, null) == 0)
                return false;

            if (this.TypedCompare(propertyBag, value, String.Empty) == 0)
                return false;

            return true;
        }
        #endregion

        #region IResolver Members

        /// <summary>
        /// Null: Name lists no dependencies.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }

    internal sealed class XFLDescriptionResolver : XFLResourceResolverBase
    {
        /// <summary>
        /// Static and shared; lists Name as the one property Description depends on, and
        /// GetDependencies hands out this same array on every call.
        /// </summary>
        static string[] m_dependencies = new string[] { "Name" };

        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion

    }
    
    /// <summary>
    /// Key is reported read-only and not visible whatever the property bag holds.
    /// </summary>
    internal sealed class XFLKeyResolver : XFLResourceResolverBase,
        IReadOnlyResolver,
        IVisibleResolver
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

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }

    /// <summary>
    /// The Folder, DVAssocTable and DVDataStore resolvers implement nothing beyond the base and
    /// only report no dependencies; unlike the resolvers below, none of them implements
    /// IVisibleResolver.
    /// </summary>
    internal sealed class XFLFolderResolver : XFLResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }

    internal sealed class XFLDVAssocTableResolver : XFLResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    
    internal sealed class XFLDVDataStoreResolver : XFLResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    
    /// <summary>
    /// Every resolver from here on implements IVisibleResolver and returns false; together with
    /// Key, that reports thirteen of the eighteen properties as not visible.
    /// </summary>
    internal sealed class XFLVALLEVAN_METADATAResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Returns true to signal that a default is supplied, with the empty string as that
        /// default; the loader sets the same empty default on the definition.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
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

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    
    internal sealed class XFLOBJECT_METADATAResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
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

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    
    internal sealed class XFLDKL_COMMAND_TIMEOUTResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // 30 matches the DefaultValue the loader sets for DKL_COMMAND_TIMEOUT.
            value = 30;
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
    
    internal sealed class XFLDKL_DISTINCTResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver,
        IValuesResolver
    {
        /// <summary>
        /// Static table of the two allowed values, 0 named False and 1 named True; the default 0
        /// below selects False.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem(0, "False"), new ValuesItem(1, "True") };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = 0;
            return true;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Returns the shared static array itself, not a copy, for every property bag.
            return m_values;
        }

        public Object GetValueFromName(String name)
        {
            // Both lookups go through the inherited helpers against the same table, which pairs
            // True with 1 and False with 0.
            return GetValue(m_values, name);
        }

        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }

        public Boolean GetNonExclusiveValuesSupported()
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
    /// Reports the property only as not visible; it has no default and no value list.
    /// </summary>
    internal sealed class XFLDKL_EXTERNAL_NAMEResolver : XFLResourceResolverBase,
        IVisibleResolver
    {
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
    /// The three image resolvers are identical: an empty-string default, not visible, no
    /// dependencies.
    /// </summary>
    internal sealed class XFLDKL_IMAGEResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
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

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    
    internal sealed class XFLDKL_SMALL_IMAGEResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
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

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    
    internal sealed class XFLDKL_BIG_IMAGEResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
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

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    
    internal sealed class XFLDKL_CACHE_PRIORITYResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver,
        IValuesResolver
    {
        /// <summary>
        /// Four priorities, 1 Low through 4 Not Removable; the default 2 returned below is the
        /// Normal entry.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem(1, "Low"), new ValuesItem(2, "Normal"), new ValuesItem(3, "High"), new ValuesItem(4, "Not Removable") };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = 2;
            return true;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members

        /// <summary>
        /// Same shared static array on every call, independent of the property bag.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }

        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }

        public Boolean GetNonExclusiveValuesSupported()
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
    
    internal sealed class XFLDKL_CACHE_FREQUENCYResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver,
        IValuesResolver
    {
        /// <summary>
        /// Values are listed as 1, 2, 5, 4, so 3 has no entry and lookups use the table as written;
        /// the default 1 returned below is Pretty Often.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem(1, "Pretty Often"), new ValuesItem(2, "Time To Time"), new ValuesItem(5, "Hardly Ever"), new ValuesItem(4, "Almost Never") };

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = 1;
            return true;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }
        #endregion

        #region IValuesResolver Members

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }

        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }

        public Boolean GetNonExclusiveValuesSupported()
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
    
    internal sealed class XFLDKL_PERMISSION_BASE_IDResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // 2001 matches the DefaultValue the loader sets for DKL_PERMISSION_BASE_ID.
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

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    
    /// <summary>
    /// Like the permission resolver in the same loader category, it supplies a constant default and
    /// reports the property as not visible.
    /// </summary>
    internal sealed class XFLDKL_ROLESResolver : XFLResourceResolverBase,
        IDefaultResolver,
        IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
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

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

    }
    #endregion
}
