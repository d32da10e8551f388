/*
 * Supplies default values for the DS_DB2COMMONSERVERS properties. Three sealed resolvers here
 * stand alone: each is hidden for every property bag, lists no dependencies and returns a fixed
 * default. The partial classes add only IDefaultResolver to resolvers whose value lists,
 * visibility and dependencies are declared in their other partial parts. A default returned here
 * only works with those other parts if it matches one of their listed values. JDBC_CUSTOM_URL is
 * the one computed default, derived from the current JDBC_DRIVER value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// IsVisible returns false for every bag, and no other property is read, so this resolver
    /// contributes only its fixed int default.
    /// </summary>
    sealed class DS_DB2COMMONSERVERSHelpKeywordResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Boxed int, unlike the string and bool defaults elsewhere in this file.
            value = 26;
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
    /// Same shape as the help-keyword resolver: always hidden, no dependencies, fixed int default.
    /// </summary>
    sealed class DS_DB2COMMONSERVERSREORG_GENResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 8;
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
    /// Always hidden, with a bool default instead of an int.
    /// </summary>
    sealed class DS_DB2COMMONSERVERSMAIN_DSResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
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

    partial class DS_DB2COMMONSERVERSACCESS_TECHNOResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Every visibility rule in the sibling resolvers reads this value. With ADONET,
            // DTALIB, PGMLIB, CREATE_SAVF, JRN400, SORT_ATTRIBUTES, JDBC_DRIVER, CONNECT_METHOD
            // and CS_DSNAME all start hidden.
            value = "ADONET";
            return true;
        }
    }

    partial class DS_DB2COMMONSERVERSCS_USETOCONNECTResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Matches the Driver entry of the three-item value list. CS_DSNAME is visible only for
            // Datasource, so it stays hidden under this default.
            value = "Driver";
            return true;
        }
    }

    partial class DS_DB2COMMONSERVERSCREATE_SAVFResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Matches the Yes entry of the resolver's two-item Yes/No list.
            value = "Yes";
            return true;
        }
    }

    partial class DS_DB2COMMONSERVERSJRN400Resolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "QSQJRN";
            return true;
        }
    }

    partial class DS_DB2COMMONSERVERSSORT_ATTRIBUTESResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Yes";
            return true;
        }
    }

    partial class DS_DB2COMMONSERVERSCONNECT_METHODResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // OPSYS is the first of the two value-list entries; its display text differs from the
            // stored value.
            value = "OPSYS";
            return true;
        }
    }

    partial class DS_DB2COMMONSERVERSJDBC_DRIVERResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // This driver passes JDBC_DRIVER.IsValid, so it stays in the filtered list that
            // GetValues offers.
            value = "com.ibm.db2.jcc.DB2Driver";
            return true;
        }
    }

    partial class DS_DB2COMMONSERVERSJDBC_CUSTOM_URLResolver : IDefaultResolver
    {
        /// <summary>
        /// The default follows JDBC_DRIVER: CUSTOM gives true, and any other driver gives false.
        /// With CUSTOM the flag is hidden, and true is the only value IsValid accepts in that
        /// state.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            if( TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
            {
                value = true;
                return true;
            }
            else if ( TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
            {
                value = false;
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }
    }
}
