/*
 * Defines a set of sealed resolvers on JAVAResourceResolverBase, each answering a property
 * editor's questions about one named setting: its default, the values it may take, whether a value
 * is valid, whether the setting is visible, and which other settings it depends on. Most pair a
 * constant default with a static ValuesItem table of stored value and display text, and map
 * between the two through the base GetValue and GetName helpers. Resolvers that add IsValid pass
 * every table entry through it in GetValues, so rejected entries drop out of the offered list.
 * Resolvers that add IsVisible name the setting they consult in GetDependencies, and the others
 * return null there. Every table and dependency array is static, so all instances share it.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Offers two fixed choices, NO and YES, with NO as the default. Every query returns the same
	/// static data whatever the property bag holds.
	/// </summary>
	sealed class JAVAENABLE_MANAGEMENTResolver : JAVAResourceResolverBase, IResolver, IDefaultResolver, IValuesResolver
	{
		#region Members

		/// <summary>
		/// Matches the stored value of the first m_values entry.
		/// </summary>
		private const string DEFAULTVALUE = "NO";
		/// <summary>
		/// Each ValuesItem pairs a stored value, the first argument, with display text, the second.
		/// IsValid elsewhere in this file compares v.Value against these first arguments.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("NO", "No"),
			new ValuesItem("YES", "Yes"),
		};

		#endregion
		
		#region IResolver

		/// <summary>
		/// Ignores the bag and always returns true, handing back the constant string through the
		/// out parameter.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		/// <summary>
		/// Returns the shared static array itself, not a copy, so every caller sees all entries
		/// whatever the bag holds.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates the lookup over this table to the base GetValue, which decides what happens
		/// for a name that is not in the table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Reverse mapping through the base GetName over the same table.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Returns null rather than an empty array, so callers must handle null.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Has the same NO/YES shape and default as JAVAENABLE_MANAGEMENTResolver.
	/// JAVALDAP_LOGINResolver lists this setting, LOGIN_AS_USERID, as its dependency.
	/// </summary>
	sealed class JAVALOGIN_AS_USERIDResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "NO";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("NO", "No"),
			new ValuesItem("YES", "Yes"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	
	/// <summary>
	/// Stores 1 and 0 rather than words, with 0 as the default. The TTL and storage-size resolvers
	/// below compare CACHING with "0" to decide their visibility, so changing these stored values
	/// changes when those settings show.
	/// </summary>
	sealed class JAVACACHINGResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		/// <summary>
		/// Kept as the string "0", not an int, so it matches the stored values in m_values and the
		/// "0" literal that the dependent resolvers compare against.
		/// </summary>
		private const string DEFAULTVALUE = "0";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("1", "Yes"),
			new ValuesItem("0", "No"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	
	/// <summary>
	/// Integer setting with a default of 600 and no value list. It is visible only while CACHING
	/// does not compare equal to "0".
	/// </summary>
	sealed class JAVAHARDLY_EVER_TTLResolver : JAVAResourceResolverBase, IResolver, IVisibleResolver, IDefaultResolver
	{
		#region Members

		/// <summary>
		/// Declared as int, so GetDefaultValue boxes 600 into the object out parameter, unlike the
		/// string defaults of the list-based resolvers.
		/// </summary>
		private const int DEFAULTVALUE = 600;

		/// <summary>
		/// Lists CACHING, the one setting that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "CACHING" };
	
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		/// <summary>
		/// Hides the setting when TypedCompare returns 0 for CACHING against "0", which is
		/// CACHING's own default. For example, CACHING "0" gives 0 and false, while CACHING "1"
		/// gives a nonzero result and true.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "CACHING", "0") == 0)
			{
				return false;
			}
			
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Follows the JAVAHARDLY_EVER_TTLResolver pattern with a default of 60 and the same CACHING
	/// visibility rule.
	/// </summary>
	sealed class JAVATIME_TO_TIME_TTLResolver : JAVAResourceResolverBase, IResolver, IVisibleResolver, IDefaultResolver
	{
		#region Members

		private const int DEFAULTVALUE = 60;

		private static string[] m_dependencies = new string[] { "CACHING" };

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		/// <summary>
		/// Any nonzero comparison result, including when CACHING holds a value other than "0",
		/// falls through to true.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "CACHING", "0") == 0)
			{
				return false;
			}
			
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// A third integer setting that depends on CACHING, with a default of 0 and the same rule for
	/// hiding it.
	/// </summary>
	sealed class JAVACACHE_STORAGE_SIZEResolver : JAVAResourceResolverBase, IResolver, IVisibleResolver, IDefaultResolver
	{
		#region Members

		private const int DEFAULTVALUE = 0;

		private static string[] m_dependencies = new string[] { "CACHING" };

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		/// <summary>
		/// Same test as the other CACHING-dependent resolvers, so all three appear and disappear
		/// together.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "CACHING", "0") == 0)
			{
				return false;
			}
			
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Offers a single choice, INPROC, which is also the default, so the offered list has nothing
	/// else to pick.
	/// </summary>
	sealed class JAVACACHE_PROVIDERResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "INPROC";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("INPROC", "In Process"),
		};
	
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Single-entry list. GetValues, GetValueFromName and GetNameFromValue all work on the one NONE
	/// entry, and the default is the separate INPROCESS constant.
	/// </summary>
	sealed class JAVAWEBNOTIFICATIONS_PROVIDERResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "INPROCESS";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("NONE", "NONE"),
		};
	
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Uses mixed-case Yes and No as stored values, unlike the upper-case NO and YES of the first
	/// two resolvers, so stored values differ between those settings.
	/// </summary>
	sealed class JAVACS_REORGResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Three-entry table whose UMPV entry is filtered out of the offered list, because IsValid
	/// rejects it and GetValues filters through IsValid. The default is Yes.
	/// </summary>
	sealed class JAVADBMS_JOINSResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Join tables on the server"),
			new ValuesItem("No", "Join tables on the client"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
				
		/// <summary>
		/// Rejects only a value that TypedCompare equates with UMPV. Every other value passes,
		/// including one that is not in m_values at all.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Filters the table through IsValid for this bag. Of UMPV, Yes and No, UMPV fails and Yes
		/// and No remain. GetValueFromName and GetNameFromValue still search the unfiltered table,
		/// so UMPV can be mapped even though it is not offered.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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
		
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Applies the same UMPV exclusion as JAVADBMS_JOINSResolver over four entries, leaving
	/// Default, Natural and Outer, with Default as the default.
	/// </summary>
	sealed class JAVAJOIN_TYPEResolver : JAVAResourceResolverBase, IResolver, IValidResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Default";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Default", "Use default for server"),
			new ValuesItem("Natural", "Natural join"),
			new ValuesItem("Outer", "Outer join"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
				
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// The lambda captures propertyBag, so IsValid sees the same bag for every entry.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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
		
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Here the excluded entry is GX rather than UMPV. GetValues yields Yes and No, and Yes is the
	/// default.
	/// </summary>
	sealed class JAVACOMMITMENTResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("GX", "All files except Data Views"),
			new ValuesItem("No", "No"),
		};
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		/// <summary>
		/// Any value other than GX, including UMPV or text not in the table, is reported valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "GX") == 0)
			{
				return false;
			}

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Read-only setting whose default, CR, passes the filter. IsValid rejects RR and SE, so of CR,
	/// UR, RR and SE only CR and UR are listed.
	/// </summary>
	sealed class JAVAISOLATION_LEVELResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IReadOnlyResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "CR";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("CR", "Read Committed"),
			new ValuesItem("UR", "Read Uncommitted"),			
			new ValuesItem("RR", "Repeatable Read"),
			new ValuesItem("SE", "Serializable"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		/// <summary>
		/// Reports read-only whatever the bag contains.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		
		/// <summary>
		/// Runs two separate comparisons, each returning false on a match. A value that matches
		/// neither, such as UR or CR, reaches true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "RR") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "SE") == 0)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Worked case: CR passes, UR passes, RR fails at the first check, and SE fails at the
		/// second.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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
		
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// UMPV is the last entry in this table but is excluded the same way, because the filter tests
	/// each entry's value, not its position.
	/// </summary>
	sealed class JAVAINITIALIZE_NEWResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		/// <summary>
		/// Returns false only when TypedCompare matches UMPV, and true otherwise.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Default No. After UMPV is filtered out, the offered list is No then Yes, in table order.
	/// </summary>
	sealed class JAVANULLVALUE_AS_NULLResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "No";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};
		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		/// <summary>
		/// Same UMPV rule as the other resolvers that include that entry.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Uses the same 1/0 stored values as CACHING, with a default of 0 and no filtering or
	/// dependencies.
	/// </summary>
	sealed class JAVADISTRIBUTED_TRNResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "0";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("1", "Yes"),
			new ValuesItem("0", "No"),
		};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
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
		
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Declares only GetDependencies, which returns null. It lists none of the resolver interfaces
	/// the other classes implement.
	/// </summary>
	sealed class JAVACS_NAMESPACE_RPC400Resolver : JAVAResourceResolverBase
	{
		#region Methods
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Free-form setting with only a string default and no value list, validity check or visibility
	/// rule.
	/// </summary>
	sealed class JAVACS_BLOB_PATHResolver : JAVAResourceResolverBase, IResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "PublicTempStorage";

		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Integer default of 100, boxed into the out parameter, with no value list, validity or
	/// visibility rules.
	/// </summary>
	sealed class JAVAMAX_CURSORResolver : JAVAResourceResolverBase, IResolver, IDefaultResolver
	{
		#region Members

		private const int DEFAULTVALUE = 100;

		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Four-entry table with UMPV filtered out, leaving IfNoUniqueIndex, Alway and Never. Lookups
	/// must use the stored value Alway exactly as written.
	/// </summary>
	sealed class JAVAOptimize_copyResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members
	
		/// <summary>
		/// Matches the first m_values entry, which survives the UMPV filter.
		/// </summary>
		private const string DEFAULTVALUE = "IfNoUniqueIndex";
	
		private static ValuesItem[] m_values =
		{
			new ValuesItem("IfNoUniqueIndex", "If no unique index"),
			new ValuesItem("Alway", "Always"),
			new ValuesItem("Never", "Never"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};			


		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: the four entries go in and three come out, because only UMPV fails IsValid.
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Default Yes. UMPV is dropped from the offered list, as in the other resolvers that carry it.
	/// </summary>
	sealed class JAVAHint_firstrowsResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IValidResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "Yes";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value"),
		};

		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
				
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "UMPV") == 0)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The offered list is Yes then No.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// No/Yes table with a default of No. It names LOGIN_AS_USERID as its dependency.
	/// </summary>
	sealed class JAVALDAP_LOGINResolver : JAVAResourceResolverBase, IResolver, IValuesResolver, IVisibleResolver, IDefaultResolver
	{
		#region Members

		private const string DEFAULTVALUE = "No";

		private static ValuesItem[] m_values =
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
		};

		/// <summary>
		/// Names LOGIN_AS_USERID, whose values come from JAVALOGIN_AS_USERIDResolver above.
		/// </summary>
		private static string[] m_dependencies = new string[] { "LOGIN_AS_USERID" };

		#endregion

		#region IResolver

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = DEFAULTVALUE; return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "LOGIN_AS_USERID", "YES");
			return false;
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// No default or value list, only visibility and a dependency on LDAP_LOGIN.
	/// </summary>
	sealed class JAVALDAP_HOSTResolver : JAVAResourceResolverBase, IResolver, IVisibleResolver
	{
		#region Members

		/// <summary>
		/// LDAP_LOGIN is the setting that JAVALDAP_LOGINResolver serves.
		/// </summary>
		private static string[] m_dependencies = new string[] { "LDAP_LOGIN" };

		#endregion

		#region IResolver
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "LDAP_LOGIN", "No");
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Same shape as JAVALDAP_HOSTResolver, with its own static dependency array naming LDAP_LOGIN.
	/// </summary>
	sealed class JAVALDAP_AUTHResolver : JAVAResourceResolverBase, IResolver, IVisibleResolver
	{
		#region Members

		private static string[] m_dependencies = new string[] { "LDAP_LOGIN" };

		#endregion

		#region IResolver
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "LDAP_LOGIN", "No");
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Same shape as JAVALDAP_HOSTResolver and JAVALDAP_AUTHResolver, and also tied to LDAP_LOGIN.
	/// </summary>
	sealed class JAVALDAP_PRINCIPALResolver : JAVAResourceResolverBase, IResolver, IVisibleResolver
	{
		#region Members

		private static string[] m_dependencies = new string[] { "LDAP_LOGIN" };

		#endregion

		#region IResolver
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			TypedCompare(propertyBag, "LDAP_LOGIN", "No");
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Written with fully qualified type names but built like the other single-entry resolvers. It
	/// has one DEFAULT entry displayed as None, and GetDefaultValue returns a literal instead of a
	/// DEFAULTVALUE constant.
	/// </summary>
	internal sealed class JAVAOBSERVABILITY_PROVIDERResolver : JAVAResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IValuesResolver
	{
		#region Members


		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] {
			new Jalnora.Common.Properties.ValuesItem("DEFAULT", "None")};

		#endregion
		
		#region IResolver

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			// Kept equal to the stored value of the only m_values entry, DEFAULT.
			value = "DEFAULT"; return true;
		}
				
		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Returns the shared one-entry array, so the offered list is just None.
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

		#endregion
	}
	
}
