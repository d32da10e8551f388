/*
 * Declares one resolver per connection-setting property, each answering a subset of questions
 * about it for a property-bag editor: default value, whether it is shown, whether a value is
 * acceptable, which values may be picked, whether it applies at all, and which other properties it
 * reads. Each answer is derived by comparing entries in the property bag, chiefly "ACCESS_TECHNO",
 * through the comparison helpers of DS_HANAResourceResolverBase. GetDependencies lists properties
 * the checks read, and returns null in the two classes that have no conditions. The
 * connection-pool resolvers form a chain: "PoolRWEnabled" gates "UnlimitedRWPool" and "RecycleRW",
 * which in turn gate pool size, startup and recycle settings. Static arrays hold the value lists
 * and dependency names shared by all instances of a class.
 */
using System;
using System.Collections.Generic;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolves the port property: a string default, visibility that depends on access technology,
	/// custom URL and driver, and a rule that rejects an empty port only where one is required.
	/// </summary>
	internal sealed class DS_HANADBMS_PORTResolver : DS_HANAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "30015";
			return true;
		}

		/// <summary>
		/// Names the properties IsVisible and IsValid read; the same array instance is handed to
		/// every caller, so a caller that writes into it changes it for all.
		/// </summary>
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "JDBC_CUSTOM_URL", "JDBC_DRIVER"};


		/// <summary>
		/// Checks run in order and the first match decides; "AS/400 Native" hides the port before
		/// anything else is looked at.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			// Since ADONET and Ruby fail the second half of this condition, both pass through to
			// the final check; JDBC passes only when "JDBC_CUSTOM_URL" is not true, and any other
			// technology is hidden here. For example, JDBC with a custom URL returns false here,
			// while ADONET with a custom URL continues.
			if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0) && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0))
				return false;
			// With JDBC, one specific driver name also hides the port even when no custom URL is
			// set.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// A port is rejected only when it is missing and also required: required means JDBC
		/// without a custom URL, or ADONET. Ruby and other technologies accept an empty port.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The first branch tests the value against an empty string and the second against
			// null, with the same requirement condition, so both forms of "missing" are rejected
			// in the same cases.
			if ((TypedCompare(propertyBag, value, "") == 0) && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0))
				return false;
			else if ((Compare(propertyBag, value, null) == 0) && ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0) || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0))
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves when the connection is made, choosing between two fixed values with "First" as
	/// default; hidden for "AS/400 Native" and "EMBEDDED_SQL".
	/// </summary>
	internal sealed class DS_HANACS_CONNECTResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "First";
			return true;
		}

		/// <summary>
		/// Pairs of stored value and display text; GetValueFromName and GetNameFromValue translate
		/// between them through the base helpers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("First", "At first request"),
		new ValuesItem("Startup", "At application startup"),
		};

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;
			else
				return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returning false tells callers the property takes values from the list in the exclusive
		/// way rather than the non-exclusive one.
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

	/// <summary>
	/// Resolves the user ID: hidden when a trusted connection is set in context, or for OS-level
	/// connect with "EMBEDDED_SQL", and required for some access technologies.
	/// </summary>
	internal sealed class DS_HANAUSER_IDResolver : DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Because && binds tighter than ||, a missing ID is rejected for JDBC, for ADONET when
			// "TRUSTED_CONNECTION" is not "Yes", and for Ruby whatever the trusted-connection
			// value.
			if ((TypedCompare(propertyBag, value, "") == 0) && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
				return false;
			else if ((Compare(propertyBag, value, null) == 0) && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
				return false;
			else
				return true;
		}

		/// <summary>
		/// "TRUSTED_CONNECTION" is read through the context comparison rather than the bag, and is
		/// not listed here.
		/// </summary>
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CONNECT_METHOD"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
				return false;
			// A trusted connection hides the ID even when the access technology would otherwise
			// show it.
			if (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves the password with the same visibility rules as the user ID.
	/// </summary>
	internal sealed class DS_HANAUSER_PASSWORDResolver : DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Here the parentheses group ADONET and Ruby together, so a missing password is
			// rejected for JDBC, or for ADONET or Ruby when "TRUSTED_CONNECTION" is not "Yes". For
			// example, Ruby with a trusted connection accepts an empty password.
			if ((TypedCompare(propertyBag, value, "") == 0) && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))))
				return false;
			else if ((Compare(propertyBag, value, null) == 0) && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))))
				return false;
			else
				return true;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CONNECT_METHOD"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves an additional-info property that only has a visibility rule.
	/// </summary>
	internal sealed class DS_HANADS_DBMS_ADDINFOResolver : DS_HANAResourceResolverBase, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			// Hidden for JDBC and "EMBEDDED_SQL" as well as "AS/400 Native"; shown for every other
			// access technology.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves the flag that switches JDBC to a data-source lookup; its false default keeps the
	/// data-source name below hidden until it is turned on.
	/// </summary>
	internal sealed class DS_HANAUSE_JDBC_DATASOURCEResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			// Only JDBC shows the flag; the "AS/400 Native" test above it gives the same result
			// and is kept in the same order as in the sibling resolvers.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves the JDBC data-source name, which matters only when "USE_JDBC_DATASOURCE" is true.
	/// </summary>
	internal sealed class DS_HANAJDBC_DATASOURCEResolver : DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A missing name (empty, then null in the next branch) is rejected only under JDBC
			// with the data-source flag true, the same condition under which IsVisible shows it.
			if ((TypedCompare(propertyBag, value, "") == 0) && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0))
				return false;
			else if ((Compare(propertyBag, value, null) == 0) && (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0))
				return false;
			else
				return true;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "USE_JDBC_DATASOURCE"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			// Hidden unless JDBC is chosen and the data-source flag is set; a false flag hides it
			// even under JDBC.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", false) == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves a read-replica choice between "No" and a default data store, visible for all access
	/// technologies except "AS/400 Native".
	/// </summary>
	internal sealed class DS_HANADS_READ_REPLICAResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("No", "No"),
		new ValuesItem("DEFAULT_DATASTORE", "Default Data Store"),
		};

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			else
				return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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

	/// <summary>
	/// Resolves whether the read/write pool is on; its true default makes the pool settings that
	/// depend on it visible under JDBC.
	/// </summary>
	internal sealed class DS_HANAPoolRWEnabledResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Only this test is made, so "AS/400 Native" needs no separate check: any technology
			// other than JDBC hides the property.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves the unlimited-pool flag; when true it hides the pool size and startup settings and
	/// lets a zero pool size or recycle time pass validation.
	/// </summary>
	internal sealed class DS_HANAUnlimitedRWPoolResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			// A disabled pool hides this flag, so it appears only under JDBC with the pool
			// enabled.
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves the pool size, default 10, shown only when the JDBC pool is enabled and limited.
	/// </summary>
	internal sealed class DS_HANAPOOLSIZE_RWResolver : DS_HANAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			// An unlimited pool makes a size meaningless, so the size is hidden then.
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;
			else
				return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Zero is rejected only for a limited pool. For example, size 0 with "UnlimitedRWPool"
			// false is invalid, size 0 with it true is valid, and any non-zero size passes.
			if ((TypedCompare(propertyBag, value, 0) == 0) && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves whether the pool is filled at startup, a "No"/"Yes" choice with the same three-step
	/// visibility as the pool size.
	/// </summary>
	internal sealed class DS_HANAPOOL_STARTUPResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("No", "No"),
		new ValuesItem("Yes", "Yes"),
		};

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;
			else
				return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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

	/// <summary>
	/// Resolves whether pooled connections are recycled; true by default, and it gates the recycle
	/// type and recycle time settings.
	/// </summary>
	internal sealed class DS_HANARecycleRWResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves how connections are recycled, stored as "1" or "2" strings rather than numbers.
	/// </summary>
	internal sealed class DS_HANARecycleRWTypeResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("1", "By creation time"),
		new ValuesItem("2", "By idle time"),
		};

		/// <summary>
		/// "RecycleRW" is listed because a false recycle flag hides this choice.
		/// </summary>
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			else
				return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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

	/// <summary>
	/// Resolves the recycle time, default 30, shown when the JDBC pool is enabled and recycling is
	/// on.
	/// </summary>
	internal sealed class DS_HANARecycleRWMinResolver : DS_HANAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
			return true;
		}

		/// <summary>
		/// "UnlimitedRWPool" is listed only for IsValid; it plays no part in visibility.
		/// </summary>
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW", "UnlimitedRWPool"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;
			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Uses the same rule as the pool size: zero passes only when the pool is unlimited, so 0
		/// with a limited pool is rejected while 30 passes either way.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if ((TypedCompare(propertyBag, value, 0) == 0) && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves a schema name that is required whenever a value is checked and shown unless
	/// "MAIN_DS" is false.
	/// </summary>
	internal sealed class DS_HANACS_SCHEMAResolver : DS_HANAResourceResolverBase, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Null is tested before the empty string; either one makes the schema invalid, and any
		/// other value passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			else
				return true;
		}

		private static string[] m_dependencies = new string[] {"MAIN_DS"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
				return false;
			else
				return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolves the primary-key type; three values are declared but IsValid accepts only "PK", the
	/// default.
	/// </summary>
	internal sealed class DS_HANAPRIMARY_KEY_TYPEResolver : DS_HANAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "PK";
			return true;
		}

		/// <summary>
		/// Rejects "IDX" and "CNST"; any other value, including ones outside the list, passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "IDX") == 0)
				return false;
			if (TypedCompare(propertyBag, value, "CNST") == 0)
				return false;
			else
				return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("PK", "Primary key"),
		new ValuesItem("IDX", "Index"),
		new ValuesItem("CNST", "Constraint"),
		};

		private static string[] m_dependencies = new string[] {"MAIN_DS"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "MAIN_DS", false);
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The list is filtered through IsValid, so of the three declared items only "PK" is
			// offered to the caller.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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

	/// <summary>
	/// Resolves a three-way choice with "Yes" as default, shown unless "MAIN_DS" is false.
	/// </summary>
	internal sealed class DS_HANADCL_REF_INT_DBResolver : DS_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("No", "No"),
		new ValuesItem("Yes", "Yes"),
		new ValuesItem("Remove", "Remove"),
		};

		private static string[] m_dependencies = new string[] {"MAIN_DS"};


		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "MAIN_DS", false) == 0)
				return false;
			else
				return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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

	/// <summary>
	/// Resolves a version choice with "1_11" as default; it has no visibility or validity rule.
	/// </summary>
	internal sealed class DS_HANAHANA_VERSIONResolver : DS_HANAResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1_11";
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("1_0", "1.0"),
		new ValuesItem("1_11", "1.0 SPS 11 or higher"),
		};


		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Null means there are no properties to watch, as no answer here depends on the bag.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolves the isolation level from four coded values, "CR" by default, with no conditions on
	/// other properties.
	/// </summary>
	internal sealed class DS_HANAISOLATION_LEVELResolver : DS_HANAResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "CR";
			return true;
		}

		private static ValuesItem[] m_values = new ValuesItem[] {
		new ValuesItem("CR", "Read Committed"),
		new ValuesItem("UR", "Read Uncommitted"),
		new ValuesItem("RR", "Repeatable Read"),
		new ValuesItem("SE", "Serializable"),
		};


		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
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

	/// <summary>
	/// Resolves a lock-retry count, default 10, through an applicability check rather than a
	/// visibility check.
	/// </summary>
	internal sealed class DS_HANALOCK_RETRYResolver : DS_HANAResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};


		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicable only for ADONET, ODBC, JDBC and Ruby; any other access technology,
			// "AS/400 Native" included, falls through to false.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
				return true;

			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
