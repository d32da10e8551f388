/*
 * Defines resolvers for the Informix data source's connection and pool properties. Each one looks
 * at the other values in an IPropertyBag and decides whether its property is shown, whether a
 * value is acceptable, what its default is and which choices it offers. Almost every rule keys off
 * ACCESS_TECHNO. Every resolver hides its property when that is "AS/400 Native", either directly
 * or by requiring "JDBC". The pool resolvers form a chain: PoolRWEnabled gates UnlimitedRWPool,
 * RecycleRW and the pool-size and startup settings, and UnlimitedRWPool in turn hides the size and
 * startup. The comparison helpers and value lookups used throughout are inherited from
 * DS_INFORMIXResourceResolverBase.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	#region Connection Parameters

	/// <summary>
	/// Resolver whose property appears only for file-based connections and is mandatory only under
	/// ODBC.
	/// </summary>
	internal sealed class DS_INFORMIXCS_FLEDSNAMEResolver : DS_INFORMIXResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// AS/400 Native is hidden first. The next test requires CS_USETOCONNECT to equal
			// "File" and ACCESS_TECHNO to be neither JDBC nor EMBEDDED_SQL, so ODBC with "File"
			// shows the field while ODBC with "Driver" hides it.
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag,"CS_USETOCONNECT","File")!=0 || TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0 || TypedCompare(propertyBag,"ACCESS_TECHNO","EMBEDDED_SQL")==0)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// A blank or null value is rejected only when CS_USETOCONNECT is "File" and ACCESS_TECHNO
		/// is "ODBC". ADONET with "File", for example, shows the field but lets it stay blank.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value,"")==0 && TypedCompare(propertyBag,"CS_USETOCONNECT","File")==0 && TypedCompare(propertyBag,"ACCESS_TECHNO","ODBC")==0)
			{
				return false;
			}
			else	if (Compare(propertyBag, value,null)==0 && TypedCompare(propertyBag,"CS_USETOCONNECT","File")==0 && TypedCompare(propertyBag,"ACCESS_TECHNO","ODBC")==0)
			{
				return false;
			}
			return true;
		}



		/// <summary>
		/// Lists the two properties that the visibility and validity rules of this resolver read.
		/// </summary>
		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO", 
							"CS_USETOCONNECT" };

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Resolver for the database name, shown for every technology except AS/400 Native and JDBC
	/// with a custom URL.
	/// </summary>
	internal sealed class DS_INFORMIXCS_DBNAMEResolver : DS_INFORMIXResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			// JDBC_CUSTOM_URL is compared to the boolean true, not to a string, so only a JDBC
			// setup with a custom URL hides the name here.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")==0 &&
				TypedCompare(propertyBag, "JDBC_CUSTOM_URL", true)==0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The inner disjunction is true for every ACCESS_TECHNO except JDBC whose JDBC_CUSTOM_URL
		/// does not compare equal to false. A blank name is therefore rejected unless the
		/// technology is ODBC without CS_USETOCONNECT "Driver", or JDBC with a custom URL. Example:
		/// ODBC with "File" accepts a blank name, ODBC with "Driver" rejects it, and ADONET always
		/// rejects it.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value,"")==0)
			{
				if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC")!=0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver")==0) &&
					((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")==0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false)==0) ||
					 (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET")==0) || (TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby")==0) ||
					 (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")!=0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET")!=0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby")!=0)))
				{
					return false;
				}
			}
			// Repeats the empty-string rule for a value that compares equal to null through
			// Compare, so a missing name is treated like a blank one.
			if (Compare(propertyBag, value,null)==0)
			{
				if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC")!=0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver")==0) &&
					((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")==0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false)==0) ||
					(TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET")==0) || (TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby")==0) ||
					 (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")!=0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET")!=0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby")!=0))) 
				{
					return false;
				}
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO", 
							"JDBC_CUSTOM_URL",
							"CS_USETOCONNECT"
						 };

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Resolver for the server property. Under ODBC it is shown only when CS_USETOCONNECT is
	/// "Driver".
	/// </summary>
	internal sealed class DS_INFORMIXCS_SERVERResolver : DS_INFORMIXResourceResolverBase, IValidResolver 
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","ODBC")==0 && TypedCompare(propertyBag,"CS_USETOCONNECT","Driver")!=0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A blank server is rejected for ADONET. It is also rejected for JDBC without a custom
			// URL, unless JDBC_DRIVER equals the driver name given here. ODBC, Ruby and the other
			// technologies accept it blank.
			if (TypedCompare(propertyBag, value,"")==0 && 											 
				((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")==0 && 
				TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false)==0 && 
				TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver")!=0) || 
				TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET")==0))
			{
				return false;
			}
			// Same condition as above, applied to a null value compared through Compare instead of
			// TypedCompare.
			if (Compare(propertyBag, value,null)==0 && 											 
				((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")==0 && 
				 TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false)==0 && 
				 TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver")!=0) || 
				 TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET")==0))
 			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO", 
							"CS_USETOCONNECT", 
							"JDBC_CUSTOM_URL",
							"JDBC_DRIVER"
						 };

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Resolver for the DBMS port, whose default is the string "1526" rather than a number.
	/// </summary>
	internal sealed class DS_INFORMIXDBMS_PORTResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValidResolver
	{

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1526";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			// The outer test catches every technology other than JDBC without a custom URL, and
			// inside it only ADONET and Ruby stay visible. Example: ODBC hides the port, ADONET
			// shows it, and JDBC with JDBC_CUSTOM_URL true hides it.
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0 || 
				TypedCompare(propertyBag,"JDBC_CUSTOM_URL",true)==0)
			{
				if (TypedCompare(propertyBag,"ACCESS_TECHNO","ADONET")!=0 && TypedCompare(propertyBag,"ACCESS_TECHNO","Ruby")!=0)
				{
					return false;
				}
			}
			// Even JDBC without a custom URL hides the port when JDBC_DRIVER equals this driver
			// name.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")==0 && 
				TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver")==0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// A blank or null port is rejected for ADONET and for JDBC without a custom URL. Ruby
		/// shows the port but accepts it blank.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value,"")==0)
			{
				if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")==0 && 
					TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false)==0) ||
					 TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET")==0)
				{
					return false;
				}
			}
			if (Compare(propertyBag, value,null)==0)
			{
				if ((TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC")==0 && 
					TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false)==0) ||
					TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET")==0)
				{
					return false;
				}
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO", 
							"JDBC_CUSTOM_URL", 
							"JDBC_DRIVER"
						 };

		public string[] GetDependencies() { return m_dependencies; }
	}


	/// <summary>
	/// Resolver offering a fixed choice between "First" and "Startup", defaulting to "First" and
	/// hidden for AS/400 Native and EMBEDDED_SQL.
	/// </summary>
	internal sealed class DS_INFORMIXCS_CONNECTResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		
		/// <summary>
		/// The first string of each item is the value the default uses. The second is descriptive
		/// text, and GetValueFromName and GetNameFromValue map through this array via the base
		/// helpers.
		/// </summary>
		private static readonly ValuesItem[] m_values = 
									new ValuesItem[] { 
											new ValuesItem("First", "At first request"), 
											new ValuesItem("Startup", "At application startup"), 
									};

		private static string[] m_dependencies = 
									new string[] {	"ACCESS_TECHNO" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value="First";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","EMBEDDED_SQL")==0)
			{
				return false;
			}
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
			return false;
		}

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Resolver whose default, validity and offered choices all depend on whether ACCESS_TECHNO is
	/// JDBC.
	/// </summary>
	internal sealed class DS_INFORMIXCS_CNTDLGResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		private static readonly ValuesItem[] m_values = 
			new ValuesItem[] { 
				new ValuesItem("3", "Always"), 
				new ValuesItem("2", "Never"), 
				new ValuesItem("1", "Automatic"), 
			};

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Technologies other than JDBC default to "1". JDBC gets "2" instead, because IsValid
			// rejects "1" for JDBC.
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0)
			{
				value="1";
				return true;
			}
			else if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0)
			{
				value="2";
				return true;
			}
			value=null;
			return false;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only the value "1" under JDBC is invalid; the other two values pass for every
			// technology.
			if (TypedCompare(propertyBag, value,"1")==0 && TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applies only to JDBC and ODBC, whereas IsVisible excludes only AS/400 Native.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC")==0)
				{return true;}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the fixed list through IsValid, so JDBC is offered "3" and "2" while other
			// technologies get all three entries.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Resolver for the user id. It is hidden for AS/400 Native, for EMBEDDED_SQL with
	/// CONNECT_METHOD "OPSYS", and whenever TRUSTED_CONNECTION, read through
	/// TypedCompareFromContext, equals "Yes".
	/// </summary>
	internal sealed class DS_INFORMIXUSER_IDResolver : DS_INFORMIXResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","EMBEDDED_SQL")==0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS")==0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag,"TRUSTED_CONNECTION","Yes")==0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value,"")==0)
			{
				// A blank user is rejected for JDBC and Ruby regardless of TRUSTED_CONNECTION, and
				// for ADONET only when TRUSTED_CONNECTION is not "Yes". ODBC and the other
				// technologies accept it blank.
				if ((TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0) ||
					(TypedCompareFromContext(propertyBag,"TRUSTED_CONNECTION","Yes")!=0 &&
					 TypedCompare(propertyBag,"ACCESS_TECHNO","ADONET")==0) ||
					 TypedCompare(propertyBag,"ACCESS_TECHNO","Ruby")==0)
				{
					return false;
				}
			}
			// Null values follow the same rule as blank ones, checked through Compare.
			if (Compare(propertyBag, value,null)==0)
			{
				if ((TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0) ||
					(TypedCompareFromContext(propertyBag,"TRUSTED_CONNECTION","Yes")!=0 &&
					TypedCompare(propertyBag,"ACCESS_TECHNO","ADONET")==0) ||
					TypedCompare(propertyBag,"ACCESS_TECHNO","Ruby")==0)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// TRUSTED_CONNECTION is read through the context helper and is not part of this list.
		/// </summary>
		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO", 
							"CONNECT_METHOD" 
						 };

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Password resolver with the same visibility rules as DS_INFORMIXUSER_IDResolver.
	/// </summary>
	internal sealed class DS_INFORMIXUSER_PASSWORDResolver : DS_INFORMIXResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","EMBEDDED_SQL")==0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS")==0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag,"TRUSTED_CONNECTION","Yes")==0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value,"")==0)
			{
				// Differs from the user-id rule for Ruby: here Ruby, like ADONET, allows a blank
				// password when TRUSTED_CONNECTION is "Yes", while JDBC always requires one.
				if ((TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0) ||
					(TypedCompareFromContext(propertyBag,"TRUSTED_CONNECTION","Yes")!=0 &&
					 (TypedCompare(propertyBag,"ACCESS_TECHNO","ADONET")==0 ||
					  TypedCompare(propertyBag,"ACCESS_TECHNO","Ruby")==0)))
				{
					return false;
				}
			}
			if (Compare(propertyBag, value,null)==0)
			{
				if ((TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0) ||
					(TypedCompareFromContext(propertyBag,"TRUSTED_CONNECTION","Yes")!=0 &&
					(TypedCompare(propertyBag,"ACCESS_TECHNO","ADONET")==0 ||
					TypedCompare(propertyBag,"ACCESS_TECHNO","Ruby")==0)))
				{
					return false;
				}
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO", 
							"CONNECT_METHOD" 
						 };

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Supplies "CB=1" as the default for every technology except ADONET, which gets no default:
	/// false with a null value.
	/// </summary>
	internal sealed class DS_INFORMIXDS_DBMS_ADDINFOResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","ADONET")!=0)
			{
				value = "CB=1";
				return true;
			}
			value = null;
			return false;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			// JDBC and EMBEDDED_SQL hide the field as well, so it shows for technologies such as
			// ODBC, ADONET and Ruby.
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0 ||
				TypedCompare(propertyBag,"ACCESS_TECHNO","EMBEDDED_SQL")==0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO" };

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Resolves only visibility: hidden for AS/400 Native and shown otherwise.
	/// </summary>
	internal sealed class DS_INFORMIXIFX_SERVER_INSTResolver : DS_INFORMIXResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO" };

		public string[] GetDependencies() { return m_dependencies; }
	}
	/// <summary>
	/// Boolean switch, defaulting to false and shown only for JDBC. The data-source resolver below
	/// reads it.
	/// </summary>
	internal sealed class DS_INFORMIXUSE_JDBC_DATASOURCEResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value=false;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO" };

		public string[] GetDependencies() { return m_dependencies; }
	}
	internal sealed class DS_INFORMIXJDBC_DATASOURCEResolver : DS_INFORMIXResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
			// Shown only for JDBC when USE_JDBC_DATASOURCE does not compare equal to false, so
			// with the default false the field stays hidden.
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0 || TypedCompare(propertyBag,"USE_JDBC_DATASOURCE",false)==0)
			{
 				return false;
			}
			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A blank or null data source name is rejected only when ACCESS_TECHNO is JDBC and
			// USE_JDBC_DATASOURCE compares equal to true.
			if (TypedCompare(propertyBag, value,"")==0 && TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0 && TypedCompare(propertyBag,"USE_JDBC_DATASOURCE",true)==0)
			{
				return false;
			}
			else if (Compare(propertyBag, value,null)==0 && TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")==0 && TypedCompare(propertyBag,"USE_JDBC_DATASOURCE",true)==0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO", 
							"USE_JDBC_DATASOURCE" };

		public string[] GetDependencies() { return m_dependencies; }
	}
	#endregion
	#region Pool Parameters

	/// <summary>
	/// Choice between "No" and "DEFAULT_DATASTORE", defaulting to "No". The full list is offered
	/// whenever the property is visible.
	/// </summary>
	internal sealed class DS_INFORMIXDS_READ_REPLICAResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		
		private static readonly ValuesItem[] m_values = 
									new ValuesItem[] { 
											new ValuesItem("No", "No"), 
											new ValuesItem("DEFAULT_DATASTORE", "Default Data Store"), 
									};

		private static string[] m_dependencies = 
									new string[] {	"ACCESS_TECHNO" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value="No";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","AS/400 Native")==0)
			{
				return false;
			}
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
			return false;
		}

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Root of the JDBC pool settings: defaults to true and is shown only for JDBC. The other pool
	/// resolvers compare PoolRWEnabled to false to hide themselves.
	/// </summary>
	internal sealed class DS_INFORMIXPoolRWEnabledResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value=true;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO" };

		public string[] GetDependencies() { return m_dependencies; }
	}
	/// <summary>
	/// Defaults to true, so with both defaults in place the pool size and startup settings stay
	/// hidden until this is turned off.
	/// </summary>
	internal sealed class DS_INFORMIXUnlimitedRWPoolResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value=true;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"PoolRWEnabled",false)==0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO",
							"PoolRWEnabled" };

		public string[] GetDependencies() { return m_dependencies; }
	}
	/// <summary>
	/// Pool size, stored as a boxed int with default 10 rather than as a string.
	/// </summary>
	internal sealed class DS_INFORMIXPOOLSIZE_RWResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value=10;
			return true;
		}
		
		/// <summary>
		/// Visible only for JDBC with PoolRWEnabled not false and UnlimitedRWPool not true.
		/// Example: JDBC with PoolRWEnabled true and UnlimitedRWPool false shows the size.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"PoolRWEnabled",false)==0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"UnlimitedRWPool",true)==0)
			{
				return false;
			}
			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A size of 0 is rejected only when UnlimitedRWPool compares equal to false. Other
			// values, negative ones included, pass this check.
			if (TypedCompare(propertyBag, value,0)==0 && TypedCompare(propertyBag,"UnlimitedRWPool",false)==0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO",
							"PoolRWEnabled",
							"UnlimitedRWPool" };

		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Yes/No choice defaulting to "No", with the same visibility chain and dependency list as the
	/// pool-size resolver.
	/// </summary>
	internal sealed class DS_INFORMIXPOOL_STARTUPResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static readonly ValuesItem[] m_values = 
			new ValuesItem[] { 
												new ValuesItem("No", "No"), 
												new ValuesItem("Yes", "Yes"), 
											};

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO",
							"PoolRWEnabled",
							"UnlimitedRWPool" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value="No";
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"PoolRWEnabled",false)==0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"UnlimitedRWPool",true)==0)
			{
				return false;
			}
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
			return false;
		}

		public string[] GetDependencies() { return m_dependencies; }
	}
	/// <summary>
	/// Defaults to true and is visible for JDBC whenever PoolRWEnabled is not false, regardless of
	/// UnlimitedRWPool.
	/// </summary>
	internal sealed class DS_INFORMIXRecycleRWResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value=true;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag,"ACCESS_TECHNO","JDBC")!=0)
			{
				return false;
			}
			if (TypedCompare(propertyBag,"PoolRWEnabled",false)==0)
			{
				return false;
			}
			return true;
		}

		private static string[] m_dependencies = 
			new string[] {	"ACCESS_TECHNO",
							"PoolRWEnabled" };

		public string[] GetDependencies() { return m_dependencies; }
	}
	#endregion
}
