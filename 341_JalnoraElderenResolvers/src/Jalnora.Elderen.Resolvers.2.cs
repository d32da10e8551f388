/*
 * Decides, for each property of an Oracle data source, whether it is shown, whether a given value
 * is accepted, what its default is, whether it applies, and which fixed choices it offers, by
 * reading other entries of the IPropertyBag passed in. Each sealed class handles one property and
 * answers through the resolver interfaces it declares. The checks compare bag entries such as
 * ACCESS_TECHNO, CS_USETOCONNECT, JDBC_CUSTOM_URL, JDBC_DRIVER, TRUSTED_CONNECTION, CONNECT_METHOD
 * and DS_CS_ORADRVTYPE through TypedCompare, where a result of 0 counts as a match.
 * GetDependencies returns the names of the bag entries that class's checks read. The classes keep
 * no per-instance state; their only fields are static arrays of dependency names and allowed
 * values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Shows and checks its value only in the Datasource connection mode.
	/// </summary>
	internal sealed class DS_ORACLECS_DSNAMEResolver : DS_ORACLEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// AS/400 Native hides the property before any other test, as in each IsVisible in this
			// file.
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Hidden for any CS_USETOCONNECT other than Datasource, and for JDBC, EMBEDDED_SQL and
			// ADONET, so ODBC with Datasource, for instance, shows it.
			if (base.TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") != 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// A missing value is refused only in the one combination Datasource plus ODBC. Empty
		/// string and null are tested separately, TypedCompare for "" and Compare for null, so both
		/// count as missing. Example: value "" with ACCESS_TECHNO JDBC passes, while the same value
		/// with ODBC and Datasource fails.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0 && base.TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "CS_USETOCONNECT", "Datasource") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Static and returned as the same array by every call, so writing into the result would
		/// change it for all instances.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"CS_USETOCONNECT"
		};
	}

	/// <summary>
	/// Same shape as the Datasource resolver above, but keyed on the Driver connection mode.
	/// </summary>
	internal sealed class DS_ORACLECS_DRVNAMEResolver : DS_ORACLEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Unlike the Datasource case, Ruby also hides it here, alongside JDBC, EMBEDDED_SQL
			// and ADONET.
			if (base.TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Refuses empty or null only when CS_USETOCONNECT is Driver and ACCESS_TECHNO is ODBC; any
		/// other combination accepts a blank value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0 && base.TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"CS_USETOCONNECT"
		};
	}

	/// <summary>
	/// Offers a two-way choice, ORACLI or WIRE, that only takes effect for ODBC.
	/// </summary>
	internal sealed class DS_ORACLEDS_CS_ORADRVTYPEResolver : DS_ORACLEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Succeeds with ORACLI whatever the bag holds; that is the first entry of m_values.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "ORACLI";
			return true;
		}

		/// <summary>
		/// Visibility and applicability are separate: the choice stays visible for every technology
		/// but AS/400 Native, while IsApplicable limits it to ODBC.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Both name-to-value and value-to-name lookups run over m_values through the base helpers,
		/// so a choice added to m_values is covered by both.
		/// </summary>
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

		/// <summary>
		/// The first string of each item is the stored value, as the ORACLI default here and the
		/// WIRE check in DS_ORACLEDS_ODBCDRV_CNTSTR_DBATTResolver show.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("ORACLI", "Through oracle client"),
			new ValuesItem("WIRE", "Thin client (wire protocol)")
		};

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}

	/// <summary>
	/// Follows the same pattern for the File connection mode.
	/// </summary>
	internal sealed class DS_ORACLECS_FLEDSNAMEResolver : DS_ORACLEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Unlike the Datasource and Driver variants, ADONET and Ruby are not excluded, so
			// CS_USETOCONNECT File with ADONET shows it.
			if (base.TypedCompare(propertyBag, "CS_USETOCONNECT", "File") != 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Blank or null is refused only for File with ODBC.
			if (base.TypedCompare(propertyBag, value, "") == 0 && base.TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"CS_USETOCONNECT"
		};
	}

	/// <summary>
	/// Visibility and required-ness depend on the technology and, for JDBC, on JDBC_CUSTOM_URL.
	/// </summary>
	internal sealed class DS_ORACLECS_DBNAMEResolver : DS_ORACLEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// && binds tighter than ||, so this reads (JDBC and JDBC_CUSTOM_URL matching true) or
			// ADONET or Ruby; JDBC without a custom URL stays visible.
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0 || (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Rejects empty or null only when IsRequired says the value is needed; any non-blank value
		/// is accepted.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0 && IsRequired(propertyBag))
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0 && IsRequired(propertyBag))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Decides whether a blank value is an error. Trace: ODBC with Datasource returns false at
		/// the first test; JDBC with JDBC_CUSTOM_URL matching false fails the left half of the
		/// second test and returns true; JDBC with a custom URL, ADONET and Ruby return false; ODBC
		/// with Driver, EMBEDDED_SQL or any other technology fall through to true.
		/// </summary>
		private bool IsRequired(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && base.TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
			{
				return false;
			}
			if ((base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) != 0) && (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"JDBC_CUSTOM_URL",
			"CS_USETOCONNECT"
		};
	}

	/// <summary>
	/// Shown for every technology except AS/400 Native, and for ODBC only in the Driver connection
	/// mode.
	/// </summary>
	internal sealed class DS_ORACLECS_SERVERResolver : DS_ORACLEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && base.TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The same condition guards the empty-string and the null branch. A blank value is refused
		/// for JDBC with JDBC_CUSTOM_URL matching false unless JDBC_DRIVER is the listed DB2 app
		/// driver, and it is always refused for ADONET and Ruby. Example: JDBC with no custom URL
		/// and the DB2 app driver passes a blank server, and so does ODBC with Driver.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && base.TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				{
					return false;
				}
			}
			if (base.Compare(propertyBag, value, null) == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && base.TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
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

		/// <summary>
		/// Includes CS_USETOCONNECT, which IsVisible reads, along with the three entries IsValid
		/// reads.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"CS_USETOCONNECT",
			"JDBC_CUSTOM_URL",
			"JDBC_DRIVER"
		};
	}

	/// <summary>
	/// Default port is chosen by JDBC_DRIVER, and the property is visible only in a narrow JDBC
	/// case.
	/// </summary>
	internal sealed class DS_ORACLEDBMS_PORTResolver : DS_ORACLEResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Returns 4003 when JDBC_DRIVER matches the SequeLink driver name and 1521 for anything
		/// else, so a value is produced either way.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (base.TypedCompare(propertyBag, "JDBC_DRIVER", "intersolv.jdbc.sequelink.SequeLinkDriver") == 0)
			{
				value = "4003";
				return true;
			}
			if (base.TypedCompare(propertyBag, "JDBC_DRIVER", "intersolv.jdbc.sequelink.SequeLinkDriver") != 0)
			{
				value = "1521";
				return true;
			}
			value = null;
			return false;
		}

		/// <summary>
		/// The first test returns false for any technology other than JDBC, and for JDBC whose
		/// JDBC_CUSTOM_URL matches true, except that ADONET and Ruby pass it. The second test then
		/// hides ADONET and Ruby, and the third hides JDBC with the DB2 app driver. Only JDBC with
		/// JDBC_CUSTOM_URL not matching true and another driver reaches true, so ODBC, for example,
		/// hides the port.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true) == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") != 0)
				{
					return false;
				}
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// A blank port is refused for JDBC with JDBC_CUSTOM_URL matching false and for ADONET.
		/// Ruby is not in this test, so a blank port passes for Ruby. JDBC_DRIVER is not read, so
		/// JDBC with the DB2 app driver still refuses a blank port.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
				{
					return false;
				}
			}
			if (base.Compare(propertyBag, value, null) == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && base.TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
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

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"JDBC_DRIVER",
			"JDBC_CUSTOM_URL"
		};
	}

	/// <summary>
	/// Fixed two-choice property, First or Startup, with First as default.
	/// </summary>
	internal sealed class DS_ORACLECS_CONNECTResolver : DS_ORACLEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "First";
			return true;
		}

		/// <summary>
		/// Hidden for AS/400 Native and EMBEDDED_SQL only.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the whole static array unfiltered, so every technology sees both choices.
		/// </summary>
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

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("First", "At first request"),
			new ValuesItem("Startup", "At application startup")
		};

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}

	/// <summary>
	/// Three choices, 1, 2 and 3, where JDBC may not use 1.
	/// </summary>
	internal sealed class DS_ORACLECS_CNTDLGResolver : DS_ORACLEResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// JDBC gets 2 and every other technology 1, which keeps the JDBC default away from the one
		/// value IsValid refuses for JDBC.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				value = "1";
				return true;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				value = "2";
				return true;
			}
			value = null;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only the pair of value 1 with JDBC is refused; other values, including ones outside
		/// m_values, pass.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "1") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applies to JDBC and ODBC only, though IsVisible shows it for every technology but AS/400
		/// Native.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Filters m_values through IsValid with the bag this call captures, so JDBC sees only 3
		/// and 2 while other technologies see all three.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return ResolverBase.Where(m_values, (ValuesItem v) => IsValid(propertyBag, v.Value));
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

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("3", "Always"),
			new ValuesItem("2", "Never"),
			new ValuesItem("1", "Automatic")
		};

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}

	/// <summary>
	/// Yes or No choice that is shown and may be Yes only for ADONET.
	/// </summary>
	internal sealed class DS_ORACLETRUSTED_CONNECTIONResolver : DS_ORACLEResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// The second test hides anything that is not ADONET, so the net effect is that only
			// ADONET shows it.
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Yes is refused outside ADONET; No passes everywhere, so the default No is valid for any
		/// technology.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "Yes") == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0)
				{
					return false;
				}
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Through IsValid the list shrinks to No for non-ADONET technologies and holds both
			// for ADONET.
			return ResolverBase.Where(m_values, (ValuesItem v) => IsValid(propertyBag, v.Value));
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

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}

	/// <summary>
	/// Hidden when EMBEDDED_SQL uses CONNECT_METHOD OPSYS or when TRUSTED_CONNECTION is Yes.
	/// </summary>
	internal sealed class DS_ORACLEUSER_IDResolver : DS_ORACLEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && base.TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
			{
				return false;
			}
			// TRUSTED_CONNECTION Yes hides it whatever the technology, while TRUSTED_CONNECTION
			// itself only validates Yes under ADONET.
			if (base.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// &amp;&amp; binds before ||, so the test is JDBC or (not trusted and ADONET) or Ruby. A
		/// blank value is refused for any JDBC and any Ruby, and for ADONET only without a trusted
		/// connection. Example: ADONET with TRUSTED_CONNECTION Yes accepts a blank user, and ODBC
		/// accepts one too.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (base.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				{
					return false;
				}
			}
			if (base.Compare(propertyBag, value, null) == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || (base.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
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

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"CONNECT_METHOD",
			"TRUSTED_CONNECTION"
		};
	}

	/// <summary>
	/// Visible under the same rules as the user resolver above.
	/// </summary>
	internal sealed class DS_ORACLEUSER_PASSWORDResolver : DS_ORACLEResourceResolverBase, IValidResolver, IResolver, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && base.TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The parentheses group differently from the user check: JDBC or (not trusted and (ADONET
		/// or Ruby)). So Ruby with TRUSTED_CONNECTION Yes accepts a blank password, while the user
		/// check refuses a blank user in that case.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				{
					return false;
				}
			}
			if (base.Compare(propertyBag, value, null) == 0)
			{
				if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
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

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"CONNECT_METHOD",
			"TRUSTED_CONNECTION"
		};
	}

	/// <summary>
	/// Answers visibility only; it declares no default, validation or value list.
	/// </summary>
	internal sealed class DS_ORACLEDS_DBMS_ADDINFOResolver : DS_ORACLEResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Hidden for JDBC and EMBEDDED_SQL in addition to AS/400 Native.
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || base.TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}

	/// <summary>
	/// Tied to the WIRE choice of DS_CS_ORADRVTYPE under ODBC.
	/// </summary>
	internal sealed class DS_ORACLEDS_ODBCDRV_CNTSTR_DBATTResolver : DS_ORACLEResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// SID is returned regardless of the bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "SID";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Blank or null is refused only when ODBC is paired with DS_CS_ORADRVTYPE WIRE, the same
		/// condition IsApplicable uses; with ORACLI a blank value passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "") == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && base.TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0)
			{
				return false;
			}
			if (base.Compare(propertyBag, value, null) == 0 && base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && base.TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both must match, so this depends on DS_CS_ORADRVTYPE, whose own IsApplicable is true
			// only for ODBC.
			if (base.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && base.TypedCompare(propertyBag, "DS_CS_ORADRVTYPE", "WIRE") == 0)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		private static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO",
			"DS_CS_ORADRVTYPE"
		};
	}
}
