/*
 * Defines the DS_SQLCE resolvers, one class per setting, each answering questions about a property
 * bag: whether the setting is shown, its default, whether a value is valid, and which fixed values
 * it offers. Rules read the access technology and similar values with TypedCompareFromContext and
 * read sibling settings by name with TypedCompare. GetDependencies returns exactly the sibling
 * names a resolver reads that way, or null when it reads none. Every default returned here equals
 * the DefaultValue set for the same property name in the DS_SERVICE definition loader.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.Collections.Generic;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Resolvers;
	/// <summary>
	/// Base class for every DS_SQLCE setting resolver. It gives them one shared resource manager
	/// over the assembly's Jalnora.Elderen.Resolvers.Resources.
	/// </summary>
	internal class DS_SQLCEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on the base, so the first GetResourceManager call from any subclass creates the
		/// manager, and every resolver shares it afterward.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager GetResourceManager()
		{
			// Created lazily on first request, with the runtime resolver type's assembly as the
			// resource source.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	/// <summary>
	/// Hidden in every case and supplies no default; GetDependencies returns null because IsVisible
	/// reads nothing from the bag.
	/// </summary>
	internal sealed class DS_SQLCEHelpKeywordResolver : DS_SQLCEResourceResolverBase, IVisibleResolver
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
	/// <summary>
	/// Always hidden, with a fixed default of 8 that ignores the property bag.
	/// </summary>
	internal sealed class DS_SQLCEREORG_GENResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver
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
	/// Always hidden, with a fixed default of true.
	/// </summary>
	internal sealed class DS_SQLCEMAIN_DSResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver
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
	/// <summary>
	/// Always hidden with no default, the same as the HelpKeyword resolver.
	/// </summary>
	internal sealed class DS_SQLCEDS_LAST_CHANGEResolver : DS_SQLCEResourceResolverBase, IVisibleResolver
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
	internal sealed class DS_SQLCECONNECT_METHODResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OPSYS";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Together the two checks show the setting only when ACCESS_TECHNO equals EMBEDDED_SQL
			// and does not equal AS/400 Native. For example, ODBC fails the second check and is
			// hidden.
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") != 0) return false;
			return true;
		}
		/// <summary>
		/// The first string of each item is the code, which is what the "OPSYS" default matches.
		/// GetValueFromName and GetNameFromValue map through ResolverBase helpers over this same
		/// static array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("OPSYS","Integrated to Operating System"),
			new ValuesItem("DBMS","Database Server")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DS_SQLCECS_DBNAMEResolver : DS_SQLCEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			// A JDBC setup whose context JDBC_CUSTOM_URL equals true hides the database name.
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && this.TypedCompareFromContext(propertyBag, "JDBC_CUSTOM_URL", true) == 0) return false;
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty string is rejected when the outer test holds (the technology is not ODBC,
			// or ODBC connects by Driver) and the inner test holds. The inner alternatives cover
			// every technology except JDBC with JDBC_CUSTOM_URL not equal to false. For example,
			// ADONET with an empty name is invalid, while ODBC with CS_USETOCONNECT other than
			// Driver is accepted.
			if (this.TypedCompare(propertyBag, value, "") == 0)
			{
				if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || this.TypedCompareFromContext(propertyBag, "CS_USETOCONNECT", "Driver") == 0)
				{
					if ((this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && this.TypedCompareFromContext(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
						|| this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0
						|| this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0
						|| (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") != 0))
						return false;
				}
			}
			// Applies the same rule to a null value, tested with Compare instead of TypedCompare;
			// any value that matches neither "" nor null passes.
			if (this.Compare(propertyBag, value, null) == 0)
			{
				if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || this.TypedCompareFromContext(propertyBag, "CS_USETOCONNECT", "Driver") == 0)
				{
					if ((this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && this.TypedCompareFromContext(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
						|| this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0
						|| this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0
						|| (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 && this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") != 0))
						return false;
				}
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DS_SQLCEUSER_PASSWORDResolver : DS_SQLCEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Read by IsVisible through TypedCompare.
		/// </summary>
		private static string[] m_dependencies = { "CONNECT_METHOD" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			// Hides the password when EMBEDDED_SQL connects by OPSYS (the CONNECT_METHOD default)
			// and, on the next line, whenever the context sets TRUSTED_CONNECTION to Yes.
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && this.TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0) return false;
			if (this.TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0) return false;
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty password is invalid for JDBC in every case, and for ADONET or Ruby unless
			// TRUSTED_CONNECTION is Yes. For example, ADONET with a trusted connection, or any
			// ODBC setup, accepts it.
			if (this.TypedCompare(propertyBag, value, "") == 0)
			{
				if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0
					|| (this.TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
					|| (this.TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				{
					return false;
				}
			}
			// The same rule applied to a null value.
			if (this.Compare(propertyBag, value, null) == 0)
			{
				if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0
					|| (this.TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
					|| (this.TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				{
					return false;
				}
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Shown unless the technology is AS/400 Native, JDBC or EMBEDDED_SQL; it reads no sibling
	/// settings.
	/// </summary>
	internal sealed class DS_SQLCEDS_DBMS_ADDINFOResolver : DS_SQLCEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DS_SQLCEPoolRWEnabledResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Every pool resolver starts with this same JDBC check, so no other technology shows
			// any pool setting.
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DS_SQLCEUnlimitedRWPoolResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Lists PoolRWEnabled because IsVisible reads it.
		/// </summary>
		private static string[] m_dependencies = { "PoolRWEnabled" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			// Compared with false, so a PoolRWEnabled value that does not equal false keeps this
			// setting visible.
			if (this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class DS_SQLCEPOOLSIZE_RWResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "PoolRWEnabled", "UnlimitedRWPool" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			if (this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
			// A third check added to the UnlimitedRWPool rule: the size is hidden whenever
			// UnlimitedRWPool equals true.
			if (this.TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0) return false;
			return true;
		}
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejects only a size of 0, and only while UnlimitedRWPool is false. With
			// UnlimitedRWPool true, 0 passes and the field is hidden anyway.
			if (this.TypedCompare(propertyBag, value, 0) == 0 && this.TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class DS_SQLCEPOOL_STARTUPResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Same dependencies and same visibility rule as POOLSIZE_RW.
		/// </summary>
		private static string[] m_dependencies = { "PoolRWEnabled", "UnlimitedRWPool" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			if (this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
			if (this.TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0) return false;
			return true;
		}
		/// <summary>
		/// "No", the default, is the first code.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No","No"),
			new ValuesItem("Yes","Yes")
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
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class DS_SQLCERecycleRWResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = { "PoolRWEnabled" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			if (this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class DS_SQLCERecycleRWTypeResolver : DS_SQLCEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// RecycleRW is listed because a false value there hides the recycle type.
		/// </summary>
		private static string[] m_dependencies = { "PoolRWEnabled", "RecycleRW" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "JDBC") != 0) return false;
			if (this.TypedCompare(propertyBag, "PoolRWEnabled", false) == 0) return false;
			// So the type is offered only for JDBC with neither pooling nor recycling set to
			// false.
			if (this.TypedCompare(propertyBag, "RecycleRW", false) == 0) return false;
			return true;
		}
		/// <summary>
		/// Codes are the strings "1" and "2", not numbers, matching the string default.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("1","By creation time"),
			new ValuesItem("2","By idle time")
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
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
