/*
 * Supplies per-property resolvers for the DS_SQLSERVER datastore. Each sealed class answers
 * default, visibility, validity or value-list questions for one property, and every one derives
 * from a base that lazily shares a single ResourceManager. Resolvers that read ACCESS_TECHNO list
 * it from GetDependencies, and the rest return null. ACCESS_TECHNO offers its fixed value list
 * minus EMBEDDED_SQL. DTALIB, PGMLIB, CREATE_SAVF and JRN400 show their property only when
 * ACCESS_TECHNO equals "AS/400 Native", while CS_RPCPGML hides in exactly that case.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	#region Resource resolvers
	/// <summary>
	/// Implements a resource resolver for Datastore properties DS_SQLSERVER.
	/// </summary>
	internal class DS_SQLSERVERResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one ResourceManager is shared by every resolver class deriving from this
		/// base, whichever of them calls GetResourceManager first.
		/// </summary>
		static private ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			// The manager is created on the first call only; later calls return the cached
			// instance.
			if (m_ResourceManager == null)
			{
				// The base name is fixed and the assembly comes from the runtime type through
				// GetType(), so the first caller's assembly is the one the cached manager reads
				// from.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	} 
	#endregion

	#region Value resolvers

	#region Main_DS value resolvers
	#region Main_DS.HelpKeyword value resolvers
	#region HelpKeyword.IDefaultResolver
	/// <summary>
	/// Implements IDefaultResolver for Datastore property HelpKeyword.HelpKeyword.
	/// </summary>
	internal sealed class DS_SQLSERVERHelpKeywordResolver : DS_SQLSERVERResourceResolverBase,
		IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// Always supplies 23 as the default and returns true with it; the property stays hidden
		/// because IsVisible below returns false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 23;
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
		/// <summary>
		/// Null means this resolver reads no other property, unlike the ACCESS_TECHNO-dependent
		/// resolvers further down.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
    }
    #endregion
		#endregion

		#region Main_DS.REORG_GEN value resolvers
		#region REORG_GEN.IDefaultResolver
		/// <summary>
		/// Implements IDefaultResolver for Datastore property REORG_GEN.REORG_GEN.
		/// </summary>
		internal sealed class DS_SQLSERVERREORG_GENResolver : DS_SQLSERVERResourceResolverBase,
			IDefaultResolver, IVisibleResolver
		{
			#region IDefaultResolver Members
			/// <summary>
			/// REORG_GEN defaults to the int 8 and is always hidden.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = 8;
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
		#endregion

		#region Main_DS.MAIN_DS value resolvers
		#region MAIN_DS.IDefaultResolver
		/// <summary>
		/// Implements IDefaultResolver for Datastore property MAIN_DS.MAIN_DS.
		/// </summary>
		internal sealed class DS_SQLSERVERMAIN_DSResolver : DS_SQLSERVERResourceResolverBase,
			IDefaultResolver, IVisibleResolver
		{
			#region IDefaultResolver Members
			/// <summary>
			/// MAIN_DS defaults to true and is always hidden.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = true;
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
		#endregion

		#region Main_DS.DS_LAST_CHANGE value resolvers
		#region DS_LAST_CHANGE.IVisibleResolver
		/// <summary>
		/// Implements IVisibleResolver for Datastore property DS_LAST_CHANGE.DS_LAST_CHANGE.
		/// </summary>
		internal sealed class DS_SQLSERVERDS_LAST_CHANGEResolver : DS_SQLSERVERResourceResolverBase,
			IVisibleResolver
		{
			#region IVisibleResolver Members
			/// <summary>
			/// DS_LAST_CHANGE gets only a visibility answer; no default is supplied here.
			/// </summary>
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
		#endregion
	#endregion

		#region Datastore value resolvers
		#region Datastore.ACCESS_TECHNO value resolvers
		#region ACCESS_TECHNO.IDefaultResolver
		/// <summary>
		/// Implements IDefaultResolver for Datastore property ACCESS_TECHNO.ACCESS_TECHNO.
		/// </summary>
		internal sealed class DS_SQLSERVERACCESS_TECHNOResolver : DS_SQLSERVERResourceResolverBase,
			 IValidResolver, IValuesResolver, IDefaultResolver
		{
			#region IDefaultResolver Members
			/// <summary>
			/// ADONET is the default, and it passes IsValid below, so it is also among the values
			/// GetValues offers.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
					value = "ADONET";
				return true;
			}
			#endregion
			
			#region IValidResolver Members
			public bool IsValid(IPropertyBag propertyBag, object value)
			{
				// Rejects only EMBEDDED_SQL; every other value, including one not in m_values, is
				// accepted.
				if (TypedCompare(propertyBag, value, "EMBEDDED_SQL") == 0){ return false; }
				return true;
			}
			#endregion

			#region IValuesResolver Members
			public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
			{
				// Filters m_values through IsValid, so of the six items only five are offered,
				// EMBEDDED_SQL being left out.
				return Where(m_values, v => IsValid(propertyBag, v.Value));
			}
			/// <summary>
			/// Name and value lookups use the full m_values, so EMBEDDED_SQL can still be mapped
			/// even though GetValues omits it.
			/// </summary>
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

			#region IResolver Members
			public string[] GetDependencies()
			{
				return null;
			}
			#endregion

			/// <summary>
			/// The first argument of each item is the stored value the resolvers compare against,
			/// and the second is its label. AS/400 Native is the value the other resolvers in this
			/// file test for.
			/// </summary>
			private static ValuesItem[] m_values = new ValuesItem[] 
			{
				new ValuesItem("ODBC", "ODBC"),
				new ValuesItem("JDBC", "JDBC"),
				new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
				new ValuesItem("ADONET", "ADO.NET"),
				new ValuesItem("Ruby", "Ruby"),
				new ValuesItem("AS/400 Native", "iSeries Native"),
			};
	    }
        #endregion
        #endregion

		#region Datastore.CS_RPCPGML value resolvers
			#region CS_RPCPGML.IVisibleResolver
			/// <summary>
			/// Implements IVisibleResolver for Datastore property CS_RPCPGML.CS_RPCPGML.
			/// </summary>
			internal sealed class DS_SQLSERVERCS_RPCPGMLResolver : DS_SQLSERVERResourceResolverBase,
				IVisibleResolver
			{
				#region IVisibleResolver Members
				public bool IsVisible(IPropertyBag propertyBag)
				{
					// Hidden only when ACCESS_TECHNO equals AS/400 Native, the opposite of the
					// condition used by DTALIB, PGMLIB, CREATE_SAVF and JRN400.
					if (TypedCompare(propertyBag, "ACCESS_TECHNO",  "AS/400 Native" ) == 0){ return false; }
					return true;
				}
				#endregion
				#region IResolver Members
				/// <summary>
				/// Lists ACCESS_TECHNO because IsVisible reads it from the property bag.
				/// </summary>
				private static string[] m_dependencies = new string[] 
							{ 
								"ACCESS_TECHNO",
							};

				public string[] GetDependencies()
				{
					return m_dependencies;
				}
				#endregion
			}
        #endregion
	    #endregion
		#region Datastore.DTALIB value resolvers
			#region DTALIB.IValidResolver
			/// <summary>
			/// Implements IValidResolver for Datastore property DTALIB.DTALIB.
			/// </summary>
			internal sealed class DS_SQLSERVERDTALIBResolver : DS_SQLSERVERResourceResolverBase,
				IValidResolver, IVisibleResolver
			{
				#region IVisibleResolver Members
				public bool IsVisible(IPropertyBag propertyBag)
				{
					// Shown only when ACCESS_TECHNO equals AS/400 Native; any other technology
					// hides the property.
					if (TypedCompare(propertyBag, "ACCESS_TECHNO",  "AS/400 Native" ) != 0){ return false; }
					return true;
				}
				#endregion
				#region IValidResolver Members

				public bool IsValid(IPropertyBag propertyBag, object value)
				{
					// Null is rejected first with an untyped compare, then the empty string with a
					// typed one; any other value is valid.
					if ( Compare(propertyBag, value, null) == 0 ) { return false; }
					if ( TypedCompare(propertyBag, value, "") == 0 ) { return false; }
					return true;
				}
				#endregion
				#region IResolver Members
				private static string[] m_dependencies = new string[] 
							{ 
								"ACCESS_TECHNO",
							};

				public string[] GetDependencies()
				{
					return m_dependencies;
				}
				#endregion
			}
        #endregion
	    #endregion
		#region Datastore.PGMLIB value resolvers
			#region PGMLIB.IValidResolver
			/// <summary>
			/// Implements IValidResolver for Datastore property PGMLIB.PGMLIB.
			/// </summary>
			internal sealed class DS_SQLSERVERPGMLIBResolver : DS_SQLSERVERResourceResolverBase,
				IValidResolver, IVisibleResolver
			{
				#region IVisibleResolver Members
				public bool IsVisible(IPropertyBag propertyBag)
				{
					if (TypedCompare(propertyBag, "ACCESS_TECHNO",  "AS/400 Native" ) != 0){ return false; }
					return true;
				}
				#endregion
				#region IValidResolver Members

				/// <summary>
				/// Same rule as DTALIB: null and the empty string are invalid, everything else is
				/// accepted.
				/// </summary>
				public bool IsValid(IPropertyBag propertyBag, object value)
				{
					if ( Compare(propertyBag, value, null) == 0 ) { return false; }
					if ( TypedCompare(propertyBag, value, "") == 0 ) { return false; }
					return true;
				}
				#endregion
				#region IResolver Members
				private static string[] m_dependencies = new string[] 
							{ 
								"ACCESS_TECHNO",
							};

				public string[] GetDependencies()
				{
					return m_dependencies;
				}
				#endregion
			}
        #endregion
	    #endregion
		#region Datastore.CREATE_SAVF value resolvers
		#region CREATE_SAVF.IDefaultResolver
		/// <summary>
		/// Implements IDefaultResolver for Datastore property CREATE_SAVF.CREATE_SAVF.
		/// </summary>
		internal sealed class DS_SQLSERVERCREATE_SAVFResolver : DS_SQLSERVERResourceResolverBase,
			IDefaultResolver, IVisibleResolver, IValuesResolver
		{
			#region IDefaultResolver Members
			/// <summary>
			/// Defaults to Yes, one of the two values listed in m_values below.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "Yes";
	            return true;
			}
			#endregion

			#region IVisibleResolver Members
			public bool IsVisible(IPropertyBag propertyBag)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO",  "AS/400 Native" ) != 0){ return false; }
				return true;
			}
			#endregion

			#region IValuesResolver Members
			public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
			{
				// Returns both values unfiltered, unlike ACCESS_TECHNO, since this resolver has no
				// IsValid to filter with.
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

			#region IResolver Members
			private static string[] m_dependencies = new string[] 
							{ 
								"ACCESS_TECHNO",
							};

			public string[] GetDependencies()
			{
				return m_dependencies;
			}
			#endregion

				private static ValuesItem[] m_values = new ValuesItem[] 
				{
					new ValuesItem("Yes", "Yes"),
					new ValuesItem("No", "No"),
				};
		}
        #endregion
	    #endregion
		#region Datastore.JRN400 value resolvers
		#region JRN400.IDefaultResolver
		/// <summary>
		/// Implements IDefaultResolver for Datastore property JRN400.JRN400.
		/// </summary>
		internal sealed class DS_SQLSERVERJRN400Resolver : DS_SQLSERVERResourceResolverBase,
			IDefaultResolver, IVisibleResolver
		{
			#region IDefaultResolver Members
			/// <summary>
			/// Supplies a fixed default string; like its neighbours, the property is visible only
			/// when ACCESS_TECHNO equals AS/400 Native.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "QSQJRN";
	            return true;
			}
			#endregion

			#region IVisibleResolver Members
			public bool IsVisible(IPropertyBag propertyBag)
			{
				if (TypedCompare(propertyBag, "ACCESS_TECHNO",  "AS/400 Native" ) != 0){ return false; }
				return true;
			}
			#endregion
			#region IResolver Members
			/// <summary>
			/// ACCESS_TECHNO is listed because IsVisible reads it.
			/// </summary>
			private static string[] m_dependencies = new string[] 
							{ 
								"ACCESS_TECHNO",
							};

			public string[] GetDependencies()
			{
				return m_dependencies;
			}
			#endregion
	    }
    #endregion
		#endregion
	#endregion

	#endregion
}
