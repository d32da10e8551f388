/*
 * Supplies per-property rules for a database-server configuration. Each sealed class handles one
 * property and can give its default, decide whether it is shown given other properties in the same
 * IPropertyBag, accept or reject a proposed value, and offer a fixed list of choices. Every rule
 * reads other properties through TypedCompare or Compare from
 * DS_DB2COMMONSERVERSResourceResolverBase and treats a result of 0 as a match. No class holds
 * instance state: the value lists and dependency lists are static arrays shared by all instances,
 * and GetDependencies names the properties a class's rules read.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;

	/// <summary>
	/// Gates its property on three other settings and offers a two-entry No/Yes choice list.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSPOOL_STARTUPResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver
		/// <summary>
		/// Always returns true with the fixed string "No", whatever the bag holds; "No" equals the
		/// first argument of the first m_values entry, so the default is one of the offered
		/// choices.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}
		#endregion

		#region IVisibleResolver
		/// <summary>
		/// Visible only when ACCESS_TECHNO matches "JDBC", PoolRWEnabled does not match false and
		/// UnlimitedRWPool does not match true. For example, JDBC with PoolRWEnabled true and
		/// UnlimitedRWPool false shows it, and setting UnlimitedRWPool to true then hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:OpenConnAtStartup 
			// URN:Elderen:DB2OpenConnAtStartup 
			// if(!(!ACCESS_TECHNO = 'JDBC')
			// and !PoolRWEnabled
			// and !UnlimitedRWPool
			// )
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", @"JDBC") != 0 || TypedCompare(propertyBag, "PoolRWEnabled", false) == 0 || TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;
			return true;
		}
		#endregion

		#region IValuesResolver
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the shared static array itself rather than a copy and ignores the bag, so
			// the choices never vary with other properties.
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			// Lookup goes through the base class's GetValue over the same m_values array that
			// GetValues exposes, so both views read one list.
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
		/// Both arguments of each entry are equal here, unlike the lists further down where the
		/// second argument is longer text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"No", @"No"),
			new ValuesItem(@"Yes", @"Yes")
		};

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		/// <summary>
		/// Matches the three properties IsVisible reads; keep this list and the visibility rule in
		/// step when either changes.
		/// </summary>
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"PoolRWEnabled", @"UnlimitedRWPool" };
		#endregion

	}

	/// <summary>
	/// Holds a boolean setting that RecycleRWType and RecycleRWMin read to decide their own
	/// visibility.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSRecycleRWResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the boolean true, not a string; the sibling rules compare RecycleRW
			// against the boolean false.
			value = true;
			return true;
		}
		#endregion

		#region IVisibleResolver
		/// <summary>
		/// Uses the same JDBC and PoolRWEnabled test as the pool-startup rule but has no
		/// UnlimitedRWPool check, so it stays visible with an unlimited pool.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:CFG_RecycleRW 
			// URN:Elderen:DB2Cfg_RecycleRW 
			// if(!(!ACCESS_TECHNO = 'JDBC')
			// and !PoolRWEnabled
			// )
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", @"JDBC") != 0 || TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		/// <summary>
		/// Lists only the two properties the visibility rule reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"PoolRWEnabled" };
		#endregion

	}

	/// <summary>
	/// Chooses between two coded options, "1" and "2", and is shown only while recycling is
	/// switched on.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSRecycleRWTypeResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "1" is the first m_values entry, labelled "By creation time".
			value = "1";
			return true;
		}
		#endregion

		#region IVisibleResolver
		/// <summary>
		/// Adds a third gate to the JDBC and PoolRWEnabled test: RecycleRW must not match false.
		/// With JDBC and PoolRWEnabled true, RecycleRW false hides the property and RecycleRW true
		/// shows it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:CFG_RecycleRWType 
			// URN:Elderen:DB2Cfg_RecycleRWType 
			// if(!(!ACCESS_TECHNO = 'JDBC')
			// and !PoolRWEnabled
			// and !RecycleRW
			// )
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", @"JDBC") != 0 || TypedCompare(propertyBag, "PoolRWEnabled", false) == 0 || TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IValuesResolver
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
		/// Stores short codes paired with readable labels; the codes are strings, so the default
		/// must be the string "1", not the integer 1.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"1", @"By creation time"),
			new ValuesItem(@"2", @"By idle time")
		};

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		/// <summary>
		/// Adds RecycleRW to the pool dependencies because the visibility rule reads it.
		/// </summary>
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"PoolRWEnabled", @"RecycleRW" };
		#endregion

	}

	/// <summary>
	/// A numeric setting with the same visibility as RecycleRWType plus a validity rule tied to
	/// UnlimitedRWPool.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSRecycleRWMinResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the integer 30, which passes IsValid because only 0 is ever rejected.
			value = 30;
			return true;
		}
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:CFG_RecycleRWMin 
			// URN:Elderen:DB2Cfg_RecycleRWMin 
			// if(!(!ACCESS_TECHNO = 'JDBC')
			// and !PoolRWEnabled
			// and !RecycleRW
			// )
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", @"JDBC") != 0 || TypedCompare(propertyBag, "PoolRWEnabled", false) == 0 || TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IValidResolver
		/// <summary>
		/// Rejects a value only when it matches 0 and UnlimitedRWPool matches false. For example, 0
		/// with UnlimitedRWPool false is invalid, 0 with UnlimitedRWPool true is valid, and 5 is
		/// valid in every case.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// DB2COMMONSERVERS:CFG_RecycleRWMin_valid 
			// URN:Elderen:DB2Cfg_RecycleRWMin_valid 
			// if (.val = 0 and !UnlimitedRWPool = .false.) 
			//    then Invalid 
			//  endIf 
			// Valid 
			IPropertyBag wip = propertyBag;
			// The proposed value itself is passed to TypedCompare against the integer 0, while wip
			// refers to the same bag as propertyBag, so both tests read one set of properties.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(wip, "UnlimitedRWPool", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		/// <summary>
		/// UnlimitedRWPool appears here only because IsValid reads it; IsVisible does not.
		/// </summary>
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"PoolRWEnabled", @"RecycleRW", @"UnlimitedRWPool" };
		#endregion

	}

	/// <summary>
	/// Applies only under EMBEDDED_SQL and takes its starting value from CS_DBNAME.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCC_DBNAMEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Copies the current CS_DBNAME value as the default, so this property starts equal to
			// CS_DBNAME until set separately.
			value = propertyBag.GetPropertyValue(@"CS_DBNAME");
			return true;
		}
		#endregion

		#region IVisibleResolver
		/// <summary>
		/// The outer negation leaves a single rule: visible only when ACCESS_TECHNO matches
		/// "EMBEDDED_SQL", and hidden for JDBC or any other value.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:CC_DBNAME 
			// URN:Elderen:DB2CC_DBNAME 
			//  if(!(!ACCESS_TECHNO = 'EMBEDDED_SQL'
			//    ) 
			//   ) 
			//    then Not Visible 
			//  endIf 
			// Visible 
			if (!(TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0))
				return false;
			return true;
		}
		#endregion

		#region IValidResolver
		/// <summary>
		/// Rejects an empty or null value, but only under EMBEDDED_SQL; under any other access
		/// technology every value passes. If CS_DBNAME holds "", the copied default fails this
		/// check under EMBEDDED_SQL.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// DB2COMMONSERVERS:CC_DBNAME_valid 
			// URN:Elderen:DB2CC_DBNAME_valid 
			// if((.val ='' and !ACCESS_TECHNO = 'EMBEDDED_SQL') 
			// or (.val = null and !ACCESS_TECHNO = 'EMBEDDED_SQL')) 
			//    then Invalid 
			//  endIf 
			// Valid 
			IPropertyBag wip = propertyBag;
			// Empty and null are tested separately: TypedCompare checks against "", and plain
			// Compare checks against null.
			if ((TypedCompare(propertyBag, value, @"") == 0 && TypedCompare(wip, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0) || (Compare(propertyBag, value, null) == 0 && TypedCompare(wip, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0))
				return false;
			return true;
		}
		#endregion

		/// <summary>
		/// Lists ACCESS_TECHNO, which both rules read, together with this property's own name.
		/// </summary>
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"CC_DBNAME" };
		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}
		#endregion

	}

	/// <summary>
	/// Applies only under EMBEDDED_SQL and takes its starting value from CS_SERVER. Unlike its CC_
	/// siblings it implements no IValidResolver, so no value check applies to it.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCC_SERVERResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Copies the current CS_SERVER value as the default.
			value = propertyBag.GetPropertyValue(@"CS_SERVER");
			return true;
		}
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:CC_SERVER 
			// URN:Elderen:DB2CC_SERVER 
			// if(!(!ACCESS_TECHNO = 'EMBEDDED_SQL'
			// and !ACCESS_TECHNO = 'EMBEDDED_SQL'
			// )
			// ) then Not Visible 
			IPropertyBag wip = propertyBag;
			// Both operands test ACCESS_TECHNO against "EMBEDDED_SQL" on the same bag, so the
			// property is visible exactly when that single test matches.
			if (TypedCompare(wip, @"ACCESS_TECHNO", @"EMBEDDED_SQL") != 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") != 0)
				return false;
			return true;
		}
		#endregion

		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"CC_SERVER" };
		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}
		#endregion

	}

	/// <summary>
	/// Applies only under EMBEDDED_SQL; its default comes from USER_ID, and it rejects blank
	/// values.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCC_USER_IDResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default copies the general USER_ID property.
			value = propertyBag.GetPropertyValue(@"USER_ID");
			return true;
		}
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:CC_USER_ID 
			// URN:Elderen:DB2CC_USER_ID 
			//  if(!(!ACCESS_TECHNO = 'EMBEDDED_SQL'
			//    ) 
			//   ) 
			//    then Not Visible 
			//  endIf 
			if (!(TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0))
				return false;
			return true;
		}
		#endregion

		#region IValidResolver
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// DB2COMMONSERVERS:CC_USER_ID_valid 
			// URN:Elderen:DB2CC_USER_ID_valid 
			// if((.val ='' and !ACCESS_TECHNO = 'EMBEDDED_SQL') 
			// or  (.val = null and !ACCESS_TECHNO = 'EMBEDDED_SQL')) 
			//    then Invalid 
			//  endIf 
			// Valid 
			IPropertyBag wip = propertyBag;
			// Under EMBEDDED_SQL, "" and null are rejected and any other value passes; under JDBC
			// even "" is accepted, since the ACCESS_TECHNO test fails.
			if ((TypedCompare(propertyBag, value, @"") == 0 && TypedCompare(wip, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0) || (Compare(propertyBag, value, null) == 0 && TypedCompare(wip, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0))
				return false;
			return true;
		}
		#endregion

		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"CC_USER_ID" };
		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}
		#endregion

	}

	/// <summary>
	/// Applies only under EMBEDDED_SQL; its default comes from USER_PASSWORD, and it rejects blank
	/// values.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCC_USER_PASSResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default copies the value stored under USER_PASSWORD as it stands.
			value = propertyBag.GetPropertyValue(@"USER_PASSWORD");
			return true;
		}
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:CC_USER_PASS 
			// URN:Elderen:DB2CC_USER_PASS 
			//  if(!(!ACCESS_TECHNO = 'EMBEDDED_SQL'
			//    ) 
			//   ) 
			//    then Not Visible 
			//  endIf 
			if (!(TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0))
				return false;
			return true;
		}
		#endregion

		#region IValidResolver
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// DB2COMMONSERVERS:CC_USER_PASS_valid 
			// URN:Elderen:DB2CC_USER_PASS_valid 
			// if((.val ='' and !ACCESS_TECHNO = 'EMBEDDED_SQL') 
			// or (.val = null and !ACCESS_TECHNO = 'EMBEDDED_SQL')) 
			//   then Invalid 
			//  endIf 
			// Valid 
			IPropertyBag wip = propertyBag;
			// Same blank-value rule as CC_USER_ID: invalid only when the value is "" or null and
			// ACCESS_TECHNO matches "EMBEDDED_SQL".
			if ((TypedCompare(propertyBag, value, @"") == 0 && TypedCompare(wip, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0) || (Compare(propertyBag, value, null) == 0 && TypedCompare(wip, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0))
				return false;
			return true;
		}
		#endregion

		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"CC_USER_PASS" };
		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}
		#endregion

	}

	/// <summary>
	/// Has only a visibility rule and a dependency list, with no default and no choice list.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCS_SCHEMAResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver, IResolver
	{
		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:CS_SCHEMA 
			// URN:Elderen:DB2CS_SCHEMA 
			// if(MAIN_DS=false) then not visible endif 
			if (TypedCompare(propertyBag, @"MAIN_DS", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] { @"MAIN_DS" };
		#endregion

	}

	/// <summary>
	/// Offers three coded choices and is shown under the same MAIN_DS rule as the schema property.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSPRIMARY_KEY_TYPEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "PK" is the first m_values entry, labelled "Primary key".
			value = "PK";
			return true;
		}
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:Primary_Key_Type 
			// URN:Elderen:DB2Primary_Key_Type 
			// if(MAIN_DS=false) then not visible endif 
			if (TypedCompare(propertyBag, @"MAIN_DS", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IValuesResolver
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
		/// Codes PK, IDX and CNST are the values stored; the second argument of each entry is its
		/// label.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"PK", @"Primary key"),
			new ValuesItem(@"IDX", @"Index"),
			new ValuesItem(@"CNST", @"Constraint")
		};

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] { @"MAIN_DS" };
		#endregion

	}

	/// <summary>
	/// Uses the same MAIN_DS visibility rule, with a three-way choice that adds "Remove".
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDCL_REF_INT_DBResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default "Yes" is the middle entry of m_values, not the first.
			value = "Yes";
			return true;
		}
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:DCL_Ref_Integrity_DBLevel 
			// URN:Elderen:DB2DCL_Ref_Integrity_DBLevel 
			// if(MAIN_DS=false) then not visible endif 
			if (TypedCompare(propertyBag, @"MAIN_DS", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IValuesResolver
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

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"No", @"No"),
			new ValuesItem(@"Yes", @"Yes"),
			new ValuesItem(@"Remove", @"Remove")
		};

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] { @"MAIN_DS" };
		#endregion

	}

	/// <summary>
	/// Has a visibility rule only, hidden when MAIN_DS matches false.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDFT_TBL_TBLSPACEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver, IResolver
	{
		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:Dft_Tbl_TBLSpace 
			// URN:Elderen:DB2Dft_Tbl_TBLSpace 
			// if(MAIN_DS=false) then not visible endif 
			if (TypedCompare(propertyBag, @"MAIN_DS", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] { @"MAIN_DS" };
		#endregion

	}

	/// <summary>
	/// Has a visibility rule only, with the same MAIN_DS test as the table tablespace property.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDFT_IDX_TBLSPACEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver, IResolver
	{
		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:Dft_Idx_TBLSpace 
			// URN:Elderen:DB2Dft_Idx_TBLSpace 
			// if(MAIN_DS=false) then not visible endif 
			if (TypedCompare(propertyBag, @"MAIN_DS", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] { @"MAIN_DS" };
		#endregion

	}

	/// <summary>
	/// Has a visibility rule only, with the same MAIN_DS test as the other tablespace properties.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDFT_TMP_TBLSPACEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver, IResolver
	{
		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:Dft_Tmp_TBLSpace 
			// URN:Elderen:DB2Dft_Tmp_TBLSpace 
			// if(MAIN_DS=false) then not visible endif 
			if (TypedCompare(propertyBag, @"MAIN_DS", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] { @"MAIN_DS" };
		#endregion

	}

	/// <summary>
	/// Offers a No/Yes choice under the MAIN_DS visibility rule.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCOMMENT_ONResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "No" is the first m_values entry.
			value = "No";
			return true;
		}
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// DB2COMMONSERVERS:COMMENT_ON 
			// URN:Elderen:DB2COMMENT_ON 
			// if(MAIN_DS=false) then not visible endif 
			if (TypedCompare(propertyBag, @"MAIN_DS", false) == 0)
				return false;
			return true;
		}
		#endregion

		#region IValuesResolver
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

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"No", @"No"),
			new ValuesItem(@"Yes", @"Yes")
		};

		#region IResolver
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[] { @"MAIN_DS" };
		#endregion

	}

	/// <summary>
	/// Has no IVisibleResolver, so nothing in this class hides the property; it offers three coded
	/// choices.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDB2UDB_VERSIONResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default "8" is the middle entry, labelled "8.0 to 10.1"; it is a string code,
			// not a number.
			value = "8";
			return true;
		}
		#endregion

		#region IValuesResolver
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
		/// Codes "7", "8" and "10" are strings, so a lookup must pass a string.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"7", @"7.x"),
			new ValuesItem(@"8", @"8.0 to 10.1"),
			new ValuesItem(@"10", @"10.5 or higher")
		};

		#region IResolver
		public string[] GetDependencies() 
		{
			// Returns null rather than an array because no rule in this class reads another
			// property.
			return null;
		}
		#endregion

	}

	/// <summary>
	/// Offers four coded choices with no visibility or validity rule.
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSISOLATION_LEVELResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		#region IDefaultResolver
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "CR" is the first m_values entry, labelled "Read Committed".
			value = "CR";
			return true;
		}
		#endregion

		#region IValuesResolver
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
		/// Two-letter codes are the stored values, and each is paired with a readable label.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"CR", @"Read Committed"),
			new ValuesItem(@"UR", @"Read Uncommitted"),
			new ValuesItem(@"RR", @"Repeatable Read"),
			new ValuesItem(@"SE", @"Serializable")
		};

		#region IResolver
		public string[] GetDependencies() 
		{
			// Returns null, as the version class does, because nothing here depends on another
			// property.
			return null;
		}
		#endregion

	}
}
