/*
 * Supplies per-property rules for an AS/400 data source's settings, one sealed class per property.
 * Each class builds on DS_AS400NATIVEResourceResolverBase and implements only the resolver
 * interfaces it needs: visibility, validity, defaults, fixed value lists and applicability. Most
 * rules key on ACCESS_TECHNO, read from the property bag with the base TypedCompare, where a
 * result of 0 is treated as a match. AS/400 Native hides most fields, and JDBC unlocks the
 * read/write pool group. The pool settings form a visibility chain: PoolRWEnabled gates
 * UnlimitedRWPool and RecycleRW, which in turn gate the size, startup and recycle fields.
 * GetDependencies names the bag properties a resolver's checks read.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Governs a property shown only for file-based, non-JDBC connections, which becomes required
	/// when that connection runs over ODBC.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_FLEDSNAMEResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Property names read by IsVisible and IsValid below. GetDependencies returns this same
		/// static array, so a caller that changed its contents would change them for every later
		/// call.
		/// </summary>
		static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT"};

		#region IVisibleResolver Members

		/// <summary>
		/// Shown only when CS_USETOCONNECT is File and ACCESS_TECHNO is neither AS/400 Native, JDBC
		/// nor EMBEDDED_SQL. For example, ODBC with File gives true, while ODBC with Driver falls
		/// into the else branch and gives false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;	

			if (TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
					return false;	
			}
			else
				return false;	

			return true;
		}
		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Rejects a missing value only for the ODBC-over-File combination. An empty string and a
		/// null are tested separately, TypedCompare against "" and Compare against null, so both
		/// count as missing. Any value passes under every other combination.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Warning: No file name specified. If there is one within the file dsn, you might not be using the flename property!.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return false;

			//Warning: No file name specified. If there is one within the ODBC settings, you might not be using the flename property!.
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "File") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return false;

			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Hidden only for AS/400 Native; its validity rule depends on the technology and, for JDBC, on
	/// whether a custom URL is in use.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_DBNAMEResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT", "JDBC_CUSTOM_URL"};

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;	

			return true;
		}
		#endregion

		#region IValidResolver Members

		/// <summary>
		/// An empty or null value is checked only when ACCESS_TECHNO is not ODBC, or
		/// CS_USETOCONNECT is Driver. In that case JDBC fails only while JDBC_CUSTOM_URL is false,
		/// ADONET and Ruby pass, and any other technology fails. For example, ODBC with File and an
		/// empty value returns true, while ODBC with Driver reaches the final else and returns
		/// false.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Warning : Datasource is empty. 
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0)
				{
					if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
					{
						// With a custom JDBC URL the database name may stay empty, so this returns
						// false only when the flag compares equal to false.
						if (TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
							return false;
					}
					else if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || 
                             TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 || 
                             TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || 
                             TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || 
                             TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
					{
					}
					else
						return false;
				}
			}

			// Same decision repeated for a null value, which the comparison against "" above does
			// not cover.
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") != 0 || TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") == 0)
				{
					if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
					{
						if (TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0)
							return false;
					}
					else if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || 
                             TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0 ||
                             TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || 
                             TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || 
                             TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
					{
					}
					else
						return false;
				}
			}

			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Server property: hidden for AS/400 Native and for ODBC connections that do not go through a
	/// driver.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_SERVERResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "CS_USETOCONNECT", "JDBC_CUSTOM_URL", "JDBC_DRIVER"};

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;	

			// For ODBC the field is shown only when CS_USETOCONNECT is Driver; for example, ODBC
			// with File hides it.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 && TypedCompare(propertyBag, "CS_USETOCONNECT", "Driver") != 0)
				return false;	

			return true;
		}
		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Warning: Server is empty. 
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				// && binds tighter than ||, so this reads as (JDBC and no custom URL and a
				// JDBC_DRIVER other than the named driver class) or ADONET or Ruby. For example,
				// JDBC with JDBC_CUSTOM_URL true accepts an empty server, while Ruby rejects it
				// whatever the other flags hold.
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || 
                    (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				{
					return false;
				}
			}

			//Warning: Server is empty. 
			if (Compare(propertyBag, value, null) == 0)
			{
				// Same test for a null value.
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || 
                    (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0))
				{
					return false;
				}
			}

			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Two-choice setting, First or Startup, defaulting to First and hidden for AS/400 Native and
	/// EMBEDDED_SQL.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_CONNECTResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValuesResolver, IVisibleResolver
	{
		/// <summary>
		/// Each ValuesItem pairs a stored value with its display caption; both name/value
		/// translations below look up this table.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("First", "At first request"), new ValuesItem("Startup", "At application startup") };
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IDefaultResolver Members

		/// <summary>
		/// Returns true with First whatever the bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "First";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;	

			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;	

			return true;
		}
		#endregion		

		#region IValuesResolver Members

		/// <summary>
		/// Returns the static table itself, unfiltered, for every bag.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{			
			return m_values;
		}

		/// <summary>
		/// Delegates to the base GetValue over m_values, so only the two entries listed there can
		/// be found.
		/// </summary>
		public object GetValueFromName(string name)
		{			
			return GetValue(m_values, name);		
		}

		public string GetNameFromValue(object value)
		{		
			return GetName(m_values, value);		
		}
		#endregion

		#region ICaptionResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Stored values are the strings "3", "2" and "1"; the default, the validity check and the
	/// offered list are tied together through ACCESS_TECHNO.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_CNTDLGResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("3", "Always"), new ValuesItem("2", "Never"), new ValuesItem("1", "Automatic") };
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IDefaultResolver Members
		/// <summary>
		/// Picks "2" (Never) for JDBC and "1" (Automatic) for other technologies, so a JDBC default
		/// does not land on the value IsValid refuses.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				value = "1";
				return true;
			}
			else if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				value = "2";
				return true;
			}

			value = null;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;	

			return true;
		}
		#endregion				
		#region IValidResolver Members

		/// <summary>
		/// Automatic ("1") is refused only for JDBC; every other value and technology passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				return false;
			}

			return true;

		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// True only when ACCESS_TECHNO is JDBC or ODBC.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
			{
				return true;
			}
			return false;

		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the table through IsValid with the same bag. For JDBC the list therefore
			// holds Always and Never only, while other technologies see all three entries.
			return Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		#endregion

		#region ICaptionResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// User ID property, hidden for OS-level sign-on under EMBEDDED_SQL and for trusted
	/// connections.
	/// </summary>
	internal sealed class DS_AS400NATIVEUSER_IDResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "CONNECT_METHOD" };

		#region IVisibleResolver Members
		/// <summary>
		/// Hidden for AS/400 Native, for EMBEDDED_SQL when CONNECT_METHOD is OPSYS, and whenever
		/// TRUSTED_CONNECTION equals Yes. That last value is read with CompareFromContext rather
		/// than through TypedCompare.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;

			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && 
                TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
				return false;	


			if (CompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
				return false;	


			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// A missing user ID, either an empty string or null, is refused for JDBC in every case,
		/// and for ADONET or Ruby only when TRUSTED_CONNECTION is not Yes. For example, ADONET over
		/// a trusted connection accepts an empty value, and ODBC accepts one always.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Warning: UserId is empty.
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || 
                    (CompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || 
                        TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
				{
					return false;
				}
			}

			//Warning: UserId is empty.
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || 
                    (CompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || 
                        TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
				{
					return false;
				}
			}

			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Mirrors the user ID resolver, with the same visibility conditions and the same rule for an
	/// empty or null password.
	/// </summary>
	internal sealed class DS_AS400NATIVEUSER_PASSWORDResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "CONNECT_METHOD" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;

			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, "CONNECT_METHOD", "OPSYS") == 0)
				return false;	


			if (CompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") == 0)
				return false;	


			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// JDBC always requires a password, while ADONET and Ruby require one unless
		/// TRUSTED_CONNECTION is Yes; other technologies accept an empty or null value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Warning: UserId is empty.
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || 
                    (CompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && 
                    (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
				{
					return false;
				}
			}

			//Warning: UserId is empty.
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || 
                    (CompareFromContext(propertyBag, "TRUSTED_CONNECTION", "Yes") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || 
                        TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)))
				{
					return false;
				}
			}

			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Visibility-only resolver: the field shows for every technology except AS/400 Native, JDBC
	/// and EMBEDDED_SQL.
	/// </summary>
	internal sealed class DS_AS400NATIVEDS_DBMS_ADDINFOResolver : DS_AS400NATIVEResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;	

			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "EMBEDDED_SQL") == 0)
				return false;	

			return true;
		}
		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion		
	}

	/// <summary>
	/// Boolean switch, default false, shown only for JDBC. Its value decides whether the JDBC data
	/// source field below is shown and required.
	/// </summary>
	internal sealed class DS_AS400NATIVEUSE_JDBC_DATASOURCEResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;

			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;	

			return true;
		}
		#endregion


		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Data source name used when the JDBC data source switch is on.
	/// </summary>
	internal sealed class DS_AS400NATIVEJDBC_DATASOURCEResolver : DS_AS400NATIVEResourceResolverBase, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "USE_JDBC_DATASOURCE" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;

			// Shown only for JDBC, and only while USE_JDBC_DATASOURCE does not compare equal to
			// false.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || 
                TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", false) == 0)
				return false;	

			return true;
		}
		#endregion

		#region IValidResolver Members

		/// <summary>
		/// An empty or null value fails only under JDBC with USE_JDBC_DATASOURCE true; any value
		/// passes in every other case.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Warning:URLDataSource is empty. 
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
                TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0)
			{
				return false;
			}

			//Warning:URLDataSource is empty. 
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && 
                TypedCompare(propertyBag, "USE_JDBC_DATASOURCE", true) == 0)
			{
				return false;
			}


			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Top of the read/write pool settings: defaults to true and is shown only for JDBC.
	/// UnlimitedRWPool, POOLSIZE_RW, POOL_STARTUP, RecycleRW and the recycle fields hide themselves
	/// when it is false.
	/// </summary>
	internal sealed class DS_AS400NATIVEPoolRWEnabledResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;	

			return true;
		}
		#endregion


		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Defaults to true and is shown for JDBC while PoolRWEnabled is not false. When true, it hides
	/// POOLSIZE_RW and POOL_STARTUP.
	/// </summary>
	internal sealed class DS_AS400NATIVEUnlimitedRWPoolResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;	

			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;	

			return true;
		}
		#endregion


		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Pool size, default 10, shown only for JDBC with the pool enabled and not unlimited.
	/// </summary>
	internal sealed class DS_AS400NATIVEPOOLSIZE_RWResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 10;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;	

			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;	

			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;	

			return true;
		}
		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Only the exact value 0 is compared. With UnlimitedRWPool true even 0 passes, which is
		/// the same state in which IsVisible hides the field.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//The PoolSize_RW parameter must be >= 1.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;

			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Yes/No choice, default No, with the same three visibility conditions as POOLSIZE_RW; the
	/// stored values equal their captions.
	/// </summary>
	internal sealed class DS_AS400NATIVEPOOL_STARTUPResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValuesResolver, IVisibleResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("No", "No"), new ValuesItem("Yes", "Yes") };
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled", "UnlimitedRWPool" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;	

			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;	

			if (TypedCompare(propertyBag, "UnlimitedRWPool", true) == 0)
				return false;	

			return true;
		}
		#endregion		

		#region IValuesResolver Members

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
		#endregion

		#region ICaptionResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Recycling switch, default true, shown for JDBC while the pool is enabled. When false, it
	/// hides RecycleRWType and RecycleRWMin.
	/// </summary>
	internal sealed class DS_AS400NATIVERecycleRWResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;	

			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;	

			return true;
		}
		#endregion


		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Stored values "1" and "2" with their captions, default "1". The field is shown only for JDBC
	/// while neither PoolRWEnabled nor RecycleRW compares equal to false.
	/// </summary>
	internal sealed class DS_AS400NATIVERecycleRWTypeResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValuesResolver, IVisibleResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("1", "By creation time"), new ValuesItem("2", "By idle time") };
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "1";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;	

			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;	

			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;	

			return true;
		}
		#endregion		

		#region IValuesResolver Members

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
		#endregion

		#region ICaptionResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Recycle time, default 30, visible under the same conditions as RecycleRWType.
	/// </summary>
	internal sealed class DS_AS400NATIVERecycleRWMinResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO", "PoolRWEnabled", "RecycleRW", "UnlimitedRWPool" };

		#region IResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 30;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
				return false;	

			if (TypedCompare(propertyBag, "PoolRWEnabled", false) == 0)
				return false;	

			if (TypedCompare(propertyBag, "RecycleRW", false) == 0)
				return false;	

			return true;
		}
		#endregion

		#region IValidResolver Members

		/// <summary>
		/// 0 is refused only while UnlimitedRWPool is false, and with it true any value passes.
		/// This test is why UnlimitedRWPool appears in m_dependencies even though IsVisible does
		/// not consult it.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//The RecycleTime_RW parameter must be >= 1.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "UnlimitedRWPool", false) == 0)
				return false;

			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Shown for every technology except AS/400 Native; it has no default or validity rule.
	/// </summary>
	internal sealed class DS_AS400NATIVECS_LIBL400Resolver : DS_AS400NATIVEResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "ACCESS_TECHNO" };

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;	
			return true;
		}

		#endregion

		#region IDependency Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Version choice offered whatever the bag holds: there is no visibility rule, the list is
	/// fixed, and the default is V5R4.
	/// </summary>
	internal sealed class DS_AS400NATIVEOS400_VERSIONResolver : DS_AS400NATIVEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Stored values match their captions except for the last two entries, whose captions cover
		/// more than the stored release name.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("V5R1", "V5R1"), 
			new ValuesItem("V5R2", "V5R2"),  
			new ValuesItem("V5R3", "V5R3"),  
			new ValuesItem("V5R4", "V5R4"),  												
			new ValuesItem("V6R1", "V6R1 to V7R1"),  
			new ValuesItem("V7R1", "V7R1(SF99701-38) or higher")
		};

		#region IDefaultResolver Members

		/// <summary>
		/// Always V5R4, one of the entries in m_values.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "V5R4";
			return true;
		}

		#endregion		

		#region IValuesResolver Members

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

		#region IDependency Members

		/// <summary>
		/// Returns null rather than an array, since nothing in this resolver reads other
		/// properties.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
