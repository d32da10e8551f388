/*
 * Supplies per-property behaviour for a set of configuration properties: each sealed resolver
 * answers some mix of default value, visibility, validity, allowed-value list and dependency list.
 * Every resolver derives from JAVAResourceResolverBase, which lazily creates one ResourceManager
 * that all of them share. Value-list resolvers keep a static ValuesItem array and route name/value
 * lookups through the base GetValue and GetName helpers over that array. Resolvers whose answers
 * depend on other properties read them from the IPropertyBag through Compare or TypedCompare and
 * list those same property names in GetDependencies; the rest return null there. In the JDBC
 * group, JDBCLogEnabled and JDBCUniqueName decide which logging options are shown.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers {
	#region JAVAResourceResolverBase
	/// <summary>
	/// Common base for every resolver below; it adds only the resource manager, so the derived
	/// classes differ only in which interfaces they implement and what those methods return.
	/// </summary>
	internal class JAVAResourceResolverBase : ResolverBase, IResourceManagerResolver	{
		/// <summary>
		/// Static, so one instance is shared by all derived resolvers; whichever resolver calls
		/// GetResourceManager first decides which assembly it is bound to.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		/// <summary>
		/// After the first call, every later call returns the same cached object without creating
		/// another.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()	{
			// The manager is created on first use. GetType().Assembly is the assembly that holds
			// the derived resolver, so the base name "Jalnora.Elderen.Resolvers.Resources" must
			// exist there.
			if(m_ResourceManager == null)	{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#endregion

	#region JAVAMAIN_GENResolver
	/// <summary>
	/// Hidden regardless of the property bag, which none of its methods read; GetDefaultValue
	/// writes the boolean true and returns true to report that a default was produced.
	/// </summary>
	internal sealed class JAVAMAIN_GENResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)	{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		/// <summary>
		/// Returns null rather than an empty array, so code reading dependencies must accept null;
		/// most resolvers in this file do the same.
		/// </summary>
		public string[] GetDependencies()	{
			return null;
		}
	}
	#endregion

	#region JAVAMAIN_DBMSResolver
	/// <summary>
	/// Only hides the property: it offers no default and no value list, and its dependency list is
	/// null.
	/// </summary>
	internal sealed class JAVAMAIN_DBMSResolver : JAVAResourceResolverBase, IVisibleResolver	{
		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		public string[] GetDependencies() {
			return null;
		}
	}
	#endregion

	#region JAVAIS_WEB_GENResolver
	/// <summary>
	/// Same shape as JAVAMAIN_GENResolver: always hidden, default boolean true, null dependency
	/// list.
	/// </summary>
	internal sealed class JAVAIS_WEB_GENResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)	{
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		public string[] GetDependencies()	{
			return null;
		}
	}
	#endregion

	#region JAVAHelpKeywordResolver
	internal sealed class JAVAHelpKeywordResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)	{
			// The default is the int 15, not a string, so a caller reading it gets a boxed
			// integer.
			value = 15;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		public string[] GetDependencies()	{
			return null;
		}
	}
	#endregion

	#region JAVAConfirmResolver
	/// <summary>
	/// Hidden property whose default is derived from the ConfirmTransaction property; each
	/// ValuesItem pairs a stored name with its display text.
	/// </summary>
	internal sealed class JAVACONFIRMResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver	{
		/// <summary>
		/// UMPV is the only entry whose stored name and display text differ.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No"), new ValuesItem("UMPV", "Use Environment property value") };
		/// <summary>
		/// Lists ConfirmTransaction because GetDefaultValue reads it.
		/// </summary>
		static string[] m_dependencies = new string[] { "ConfirmTransaction" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)	{
			// Tests run in order and the first one that Compare reports as zero wins: UMPV gives
			// UMPV, All gives Yes, None or NoFirst give No. For example, ConfirmTransaction set to
			// NoFirst gets no zero result from the first two tests, reaches the third and yields
			// No.
			if (Compare(propertyBag, "ConfirmTransaction", "UMPV") == 0) {
				value = "UMPV";
				return true;
			} else if (Compare(propertyBag, "ConfirmTransaction", "All") == 0) {
				value = "Yes";
				return true;
			} else if (Compare(propertyBag, "ConfirmTransaction", "None") == 0 || Compare(propertyBag, "ConfirmTransaction", "NoFirst") == 0) {
				value = "No";
				return true;
			}
			// Any other ConfirmTransaction value still gets Yes written to value, but the method
			// returns false here, unlike the three matched branches, which return true.
			value = "Yes";
			 	return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)	{
			return false;
		}

		/// <summary>
		/// Returns the static array itself, so every call yields the same three entries whatever
		/// the bag holds.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		/// <summary>
		/// Looks up in the same array that GetValues returns, so the names accepted here are
		/// exactly the stored names listed there.
		/// </summary>
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
	#endregion

	#region JAVAJavaFrameworkResolver
	/// <summary>
	/// Framework choice with two entries and a fixed default; it implements no visibility rule, so
	/// this resolver never hides the property.
	/// </summary>
	internal sealed class JAVAJAVA_FRAMEWORKResolver : JAVAResourceResolverBase,IDefaultResolver, IValuesResolver
	{
	#region Static members
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("JAVA_FRAMEWORK_NONE", "None"), new ValuesItem("JAVA_FRAMEWORK_SPRINGBOOT", "Spring Boot") };
	#endregion

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the stored name JAVA_FRAMEWORK_NONE, which matches the first m_values
			// entry, not its display text None.
			value = "JAVA_FRAMEWORK_NONE";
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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion

	#region JAVANativeSoapSupportResolver
	internal sealed class JAVANATIVE_SOAP_SUPPORTResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No") };
		
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// No matches the second entry of m_values, so the default is one of the listed stored
			// names.
			value = "No";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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

	#region JAVAGENERATE_OPEN_APIResolver
	/// <summary>
	/// Lists Yes, No and UMPV in its array but treats UMPV as invalid, so what GetValues offers is
	/// narrower than the array.
	/// </summary>
	internal sealed class JAVAGENERATE_OPEN_APIResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No"), new ValuesItem("UMPV", "Use Environment property value") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";
			return true;
		}
		#endregion

		#region IValidResolver Members
		/// <summary>
		/// Returns false only when TypedCompare reports zero for the candidate against UMPV; any
		/// other value, Yes and No included, is accepted. No other property in the bag is read.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if (TypedCompare(propertyBag, value, "UMPV") == 0) {
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			// Each entry's Value is passed through IsValid, so with the check above UMPV is
			// dropped and Yes and No remain, while GetValueFromName and GetNameFromValue still
			// search the full array, UMPV included.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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

	#region JAVAOPEN_API_VERSIONResolver
	internal sealed class JAVAOPEN_API_VERSIONResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver	{
		/// <summary>
		/// Three stored names with display labels; the third entry is the only one built with the
		/// extra argument, a one-entry dictionary keyed DeprecatedValue.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idOPENAPI20", "2.0"), new ValuesItem("idOPENAPI30", "3.0"), new ValuesItem("idAPIGATEWAY", "APIGateway (Deprecated)", new Dictionary<string, string>() {{"DeprecatedValue", ""}}) };
		/// <summary>
		/// Lists GENERATE_OPEN_API because IsVisible reads it.
		/// </summary>
		static string[] m_dependencies = new string[] { "GENERATE_OPEN_API" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// idOPENAPI30 is the second entry, so a new setting starts on the 3.0 label rather
			// than the first item in the list.
			value = "idOPENAPI30";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		/// <summary>
		/// Only a GENERATE_OPEN_API that TypedCompare matches to No hides the property; Yes, UMPV
		/// or any other value leaves it visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "GENERATE_OPEN_API", "No") == 0) {	// property is not visible since GENERATE_OPEN_API = No
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
			return false;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	#endregion

	#region JAVAGENERATE_ODATA_APIResolver
	/// <summary>
	/// Same value array and UMPV rule as JAVAGENERATE_OPEN_APIResolver, but this property is always
	/// hidden and defaults to No instead of Yes.
	/// </summary>
	internal sealed class JAVAGENERATE_ODATA_APIResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Yes", "Yes"), new ValuesItem("No", "No"), new ValuesItem("UMPV", "Use Environment property value") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if (TypedCompare(propertyBag, value, "UMPV") == 0) {
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			// Filtering through IsValid here leaves Yes and No, and the default No is one of them.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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

	#region JAVAPACKAGEResolver
	/// <summary>
	/// Implements no resolver interface of its own beyond what the base class brings; it
	/// contributes the shared resource manager and a null dependency list.
	/// </summary>
	internal sealed class JAVAPACKAGEResolver : JAVAResourceResolverBase	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	
	#region JAVADECIMAL_MATHResolver
	internal sealed class JAVADECIMAL_MATHResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// Stored names are the single letters N and Y, listed with No first; the default Y
		/// therefore selects the second entry.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("N", "No"), new ValuesItem("Y", "Yes")};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Y";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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

	#region JAVASMTP_HOSTResolver
	/// <summary>
	/// Same minimal shape as JAVAPACKAGEResolver: resource manager and null dependencies only.
	/// </summary>
	internal sealed class JAVASMTP_HOSTResolver : JAVAResourceResolverBase	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion

	#region JAVAthresholdResolver
	internal sealed class JAVAthresholdResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// Seven levels whose display labels carry the prefixes 0 to 6 in array order; the default
		/// OFF is the first entry.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("OFF", "0. Off"), new ValuesItem("FATAL", "1. Fatal"), 
			new ValuesItem("ERROR", "2. Error"), new ValuesItem("WARN", "3. Warn"), new ValuesItem("INFO", "4. Info"), new ValuesItem("DEBUG", "5. Debug"), new ValuesItem("ALL", "6. All") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "OFF";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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

	#region JAVALOG_USER_LEVELResolver
	internal sealed class JAVALOG_USER_LEVELResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// A separate static copy of the same seven entries as JAVAthresholdResolver, so editing
		/// one array leaves the other unchanged; the default here is ERROR, the third entry.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("OFF", "0. Off"), new ValuesItem("FATAL", "1. Fatal"), 
			new ValuesItem("ERROR", "2. Error"), new ValuesItem("WARN", "3. Warn"), new ValuesItem("INFO", "4. Info"), new ValuesItem("DEBUG", "5. Debug"), new ValuesItem("ALL", "6. All") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "ERROR";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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

	#region JAVALOG_OUTPUTResolver
	/// <summary>
	/// Supplies only a default, RollingFile; this resolver gives no list of allowed values and no
	/// visibility rule.
	/// </summary>
	internal sealed class JAVALOG_OUTPUTResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "RollingFile";
			return true;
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

	#region JAVALOG_FORMATResolver
	internal sealed class JAVALOG_FORMATResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idTRACE_FORMAT_TEXT", "Text"), new ValuesItem("idTRACE_FORMAT_JSON", "Json") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the stored name idTRACE_FORMAT_TEXT, the first entry, whose display
			// label is Text.
			value = "idTRACE_FORMAT_TEXT";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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


	#region JAVAJDBCLogEnabledResolver
	internal sealed class JAVAJDBCLogEnabledResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// Stored values are the strings 1 and 0, not numbers or booleans; the JDBC resolvers below
		/// test JDBCLogEnabled against the string 0.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("1", "Yes"), new ValuesItem("0", "No") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaults to 0, the same string the dependent JDBC resolvers test for when deciding
			// to hide themselves.
			value = "0";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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

	#region JAVAJDBCUniqueNameResolver
	/// <summary>
	/// Boolean switch that is shown only while JDBC logging is on; its value then decides between
	/// JDBC_LOG and the JDBCLogPath and JDBCLogLevel properties.
	/// </summary>
	internal sealed class JAVAJDBCUniqueNameResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver	{
		static string[] m_dependencies = new string[] { "JDBCLogEnabled" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the boolean false, not the string 0, matching the booleans that
			// JDBC_LOG and JDBCLogPath compare JDBCUniqueName against.
			value = false;
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "JDBCLogEnabled", "0") == 0	) {// property is not visible and empty since log is disabled
				return false;
			}
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	#endregion

	#region JAVAJDBC_LOGResolver
	/// <summary>
	/// Shown only when logging is enabled and JDBCUniqueName is not true. For example,
	/// JDBCLogEnabled 1 with JDBCUniqueName false passes both checks and the property is shown.
	/// </summary>
	internal sealed class JAVAJDBC_LOGResolver : JAVAResourceResolverBase, IVisibleResolver	{
		static string[] m_dependencies = new string[] { "JDBCLogEnabled", "JDBCUniqueName" };
		#region IVisibleResolver Members
		/// <summary>
		/// The JDBCLogEnabled test runs first, so with logging off the property is hidden whatever
		/// JDBCUniqueName holds.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "JDBCLogEnabled", "0") == 0	) {// property is not visible and empty since log is disabled
				return false;
			}
			if (TypedCompare(propertyBag, "JDBCUniqueName", true) == 0) {// property is not visible and empty since unique name is enabled
				return false;
			}
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	#endregion

	#region JAVAJDBCLogPathResolver
	/// <summary>
	/// With logging on, visibility is the opposite of JAVAJDBC_LOGResolver on JDBCUniqueName: true
	/// shows this property and hides JDBC_LOG, while false does the reverse.
	/// </summary>
	internal sealed class JAVAJDBCLogPathResolver : JAVAResourceResolverBase, IVisibleResolver	{
		static string[] m_dependencies = new string[] { "JDBCLogEnabled", "JDBCUniqueName" };
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "JDBCLogEnabled", "0") == 0	) {// property is not visible and empty since log is disabled
				return false;
			}
			if (TypedCompare(propertyBag, "JDBCUniqueName", false) == 0) {// property is not visible and empty since unique name is disabled
				return false;
			}
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	#endregion
	
	#region JAVAJDBCLogLevelResolver
	/// <summary>
	/// Uses the same two checks as JAVAJDBCLogPathResolver, so this property and the log path are
	/// shown and hidden together.
	/// </summary>
	internal sealed class JAVAJDBCLogLevelResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver,IValuesResolver	{
		/// <summary>
		/// Lists both switches because IsVisible reads both.
		/// </summary>
		static string[] m_dependencies = new string[] { "JDBCLogEnabled", "JDBCUniqueName" };
		/// <summary>
		/// Stored values are the strings 0, 1 and 2 for Namespace, Data Store and Connection; the
		/// default 0 selects the first.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("0", "Namespace"), new ValuesItem("1", "Data Store"), new ValuesItem("2", "Connection") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "JDBCLogEnabled", "0") == 0	) {// property is not visible and empty since log is disabled
				return false;
			}
			if (TypedCompare(propertyBag, "JDBCUniqueName", false) == 0) {// property is not visible and empty since unique name is disabled
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
			return false;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	#endregion

	#region JAVAJDBCLogBufferResolver
	/// <summary>
	/// Depends only on JDBCLogEnabled, so JDBCUniqueName has no effect on it; the default is the
	/// boolean false.
	/// </summary>
	internal sealed class JAVAJDBCLogBufferResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver	{
		static string[] m_dependencies = new string[] { "JDBCLogEnabled" };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "JDBCLogEnabled", "0") == 0	) {// property is not visible and empty since log is disabled
				return false;
			}
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	#endregion

	#region JAVAJDBCLogDetailResolver
	internal sealed class JAVAJDBCLogDetailResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver,IValuesResolver	{
		static string[] m_dependencies = new string[] { "JDBCLogEnabled" };
		/// <summary>
		/// The strings 0 to 2 map to High, Medium and Low in that order, so the default 0 selects
		/// High.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("0", "High"), new ValuesItem("1", "Medium"), new ValuesItem("2", "Low") };
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "JDBCLogEnabled", "0") == 0	) {// property is not visible and empty since log is disabled
				return false;
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
			return false;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	#endregion

	#region JAVAHTTPCLIENT_MAX_SIZEResolver
	/// <summary>
	/// The default is the int 1000; IsValid rejects a value only when Compare against a null object
	/// reports zero, and applies no lower or upper bound.
	/// </summary>
	internal sealed class JAVAHTTPCLIENT_MAX_SIZEResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1000;
			return true;
		}
		#endregion
		
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if (Compare(propertyBag, value, (object)null) == 0) { 
				return false;
			}
			if (Compare(propertyBag, value, (object)null) == 0) { 
				return false;
			}
			return true;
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

	#region JAVAHTTPCLIENT_MAX_PER_ROUTEResolver
	/// <summary>
	/// Same default and null-only validity rule as JAVAHTTPCLIENT_MAX_SIZEResolver.
	/// </summary>
	internal sealed class JAVAHTTPCLIENT_MAX_PER_ROUTEResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1000;
			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if (Compare(propertyBag, value, (object)null) == 0) { 
				return false;
			}
			if (Compare(propertyBag, value, (object)null) == 0) { 
				return false;
			}
			return true;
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

	#region JAVACopyFilesResolver
	/// <summary>
	/// Same minimal shape as JAVAPACKAGEResolver, with no default, value list or visibility rule.
	/// </summary>
	internal sealed class JAVACopyFilesResolver : JAVAResourceResolverBase	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion

	#region JAVAReferencedFilesResolver
	internal sealed class JAVAReferencedFilesResolver : JAVAResourceResolverBase	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion

	#region JAVAidPackageReferencesResolver
	internal sealed class JAVAidPackageReferencesResolver : JAVAResourceResolverBase	{
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion

	#region JAVASTORAGE_PROVIDERResolver
	internal sealed class JAVASTORAGE_PROVIDERResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// A single entry, so LOCAL is both the default and the only value the list offers.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("LOCAL", "Local")};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "LOCAL";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
	
	#region JAVANOTIFICATIONS_PROVIDERResolver
	internal sealed class JAVANOTIFICATIONS_PROVIDERResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver	{
		/// <summary>
		/// A single entry with stored name DEFAULT and display text None; the default selects it.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("DEFAULT", "None")};
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "DEFAULT";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}

		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {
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
