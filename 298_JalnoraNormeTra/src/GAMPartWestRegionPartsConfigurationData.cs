/*
 * Two-way lookup tables for fixed string domains, one class per domain. Each class fills a static
 * Hashtable in its static constructor that maps a stored value to a name. getDescription resolves
 * that name through the context's message lookup, and getValues lists the stored values in sorted
 * order. getValue goes the other way, from name to value, through a second table built on its
 * first call while a lock is held on the class. The two tables are filled separately, so an entry
 * added to one must be added to the other by hand.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// Domain whose two stored values are GUID strings, described by the names "GUIDFrom" and
	/// "GUIDTo".
	/// </summary>
	public class gxdomainreferencespart
	{
		/// <summary>
		/// Value-to-name table keyed by the stored value; the static constructor fills it before
		/// any static member can run, and nothing writes to it afterwards.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomainreferencespart ()
		{
			domain[(Object)("94f971d7-cbc3-4fe9-823b-565e380824b2")] = "GUIDFrom";
			domain[(Object)("b434a7c3-b6fe-466b-bdd6-fbbcbbcbdb22")] = "GUIDTo";
		}

		/// <summary>
		/// A null key counts as empty and blanks around the key are trimmed, so a padded value
		/// still matches. A value not in the table yields an empty string rather than null. That
		/// string, found or empty, goes to the context's GetMessage, and its result is returned
		/// unchanged.
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string keyTrimmed = (key == null) ? "" : StringUtil.Trim(key);
			string msg = ((string)(domain[(Object) (keyTrimmed)] == null ? "" : domain[(Object) (keyTrimmed)]));
			return context.GetMessage(msg, "");
		}

		/// <summary>
		/// Lists the stored values, not the names, in a new collection on every call.
		/// </summary>
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> coll = new GxSimpleCollection<String>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			// ArrayList.Sort uses the default comparer, which orders strings by the current
			// culture, so the order can differ from a plain ordinal sort.
			allKeys.Sort();
			foreach (String key in allKeys)
			{
				coll.Add(key);
			}
			return coll;
		}
		/// <summary>
		/// Name-to-value table; it stays null until the first getValue call builds it.
		/// </summary>
		private static Hashtable domainMap;

		/// <summary>
		/// Synchronized on a static method locks on the class type, so two threads making the first
		/// call cannot both see null and build the table twice; every later call also takes this
		/// lock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["GUIDFrom"] = "94f971d7-cbc3-4fe9-823b-565e380824b2";
				domainMap["GUIDTo"] = "b434a7c3-b6fe-466b-bdd6-fbbcbbcbdb22";
			}
			// A name that is not present returns null; a null key throws ArgumentNullException
			// from the Hashtable indexer, whereas getDescription accepts null.
			return (string)(domainMap[(string)key]);
		}
	}

	public class gxdomainwestregiontreeconfigurationusercontrols
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreeconfigurationusercontrols ()
		{
			// Keys repeat here, and each later assignment replaces the earlier one: "User
			// Controls" keeps "Form Caption" and "usercontrols" keeps "Url". That leaves four
			// entries, so getValues returns four values while getValue knows seven names.
			domain[(Object)("WestRegionTreeConfigurationUserControls")] = "Id";
			domain[(Object)("User Controls")] = "Text";
			domain[(Object)("User Controls")] = "Page";
			domain[(Object)("Configuration")] = "Prefix";
			domain[(Object)("usercontrols")] = "We Panel";
			domain[(Object)("usercontrols")] = "Url";
			domain[(Object)("User Controls")] = "Form Caption";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string keyTrimmed = (key == null) ? "" : StringUtil.Trim(key);
			string msg = ((string)(domain[(Object) (keyTrimmed)] == null ? "" : domain[(Object) (keyTrimmed)]));
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> coll = new GxSimpleCollection<String>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (String key in allKeys)
			{
				coll.Add(key);
			}
			return coll;
		}
		private static Hashtable domainMap;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeConfigurationUserControls";
				domainMap["Text"] = "User Controls";
				domainMap["Page"] = "User Controls";
				domainMap["Prefix"] = "Configuration";
				domainMap["WePanel"] = "usercontrols";
				domainMap["Url"] = "usercontrols";
				domainMap["FormCaption"] = "User Controls";
			}
			return (string)(domainMap[(string)key]);
		}
	}

	public class gxdomainwestregiontreesecurityroles
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreesecurityroles ()
		{
			// Hashtable keys are case-sensitive, so "Roles" and "roles" are separate entries.
			// "Roles" is assigned three times and keeps "Form Caption", which leaves five stored
			// values.
			domain[(Object)("WestRegionTreeSecurityRoles")] = "Id";
			domain[(Object)("Roles")] = "Text";
			domain[(Object)("Roles")] = "Page";
			domain[(Object)("Security")] = "Prefix";
			domain[(Object)("SecurityRoles")] = "Web Panel";
			domain[(Object)("roles")] = "Url";
			domain[(Object)("Roles")] = "Form Caption";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string keyTrimmed = (key == null) ? "" : StringUtil.Trim(key);
			string msg = ((string)(domain[(Object) (keyTrimmed)] == null ? "" : domain[(Object) (keyTrimmed)]));
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> coll = new GxSimpleCollection<String>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (String key in allKeys)
			{
				coll.Add(key);
			}
			return coll;
		}
		private static Hashtable domainMap;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeSecurityRoles";
				domainMap["Text"] = "Roles";
				domainMap["Page"] = "Roles";
				domainMap["Prefix"] = "Security";
				domainMap["WebPanel"] = "SecurityRoles";
				domainMap["Url"] = "roles";
				domainMap["FormCaption"] = "Roles";
			}
			return (string)(domainMap[(string)key]);
		}
	}

	public class gxdomainwestregiontreeconfigurationextensions
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwestregiontreeconfigurationextensions ()
		{
			// As in the roles domain, "Extensions" and "extensions" are distinct keys. The repeats
			// leave "Extensions" with "Form Caption" and "extensions" with "Url", four entries in
			// all.
			domain[(Object)("WestRegionTreeConfigurationExtensions")] = "Id";
			domain[(Object)("Extensions")] = "Text";
			domain[(Object)("Extensions")] = "Page";
			domain[(Object)("Configuration")] = "Prefix";
			domain[(Object)("extensions")] = "Web Panel";
			domain[(Object)("extensions")] = "Url";
			domain[(Object)("Extensions")] = "Form Caption";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string keyTrimmed = (key == null) ? "" : StringUtil.Trim(key);
			string msg = ((string)(domain[(Object) (keyTrimmed)] == null ? "" : domain[(Object) (keyTrimmed)]));
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> coll = new GxSimpleCollection<String>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (String key in allKeys)
			{
				coll.Add(key);
			}
			return coll;
		}
		private static Hashtable domainMap;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Id"] = "WestRegionTreeConfigurationExtensions";
				domainMap["Text"] = "Extensions";
				domainMap["Page"] = "Extensions";
				domainMap["Prefix"] = "Configuration";
				domainMap["WebPanel"] = "extensions";
				domainMap["Url"] = "extensions";
				domainMap["FormCaption"] = "Extensions";
			}
			return (string)(domainMap[(string)key]);
		}
	}

	/// <summary>
	/// Log-level domain where each value is its own name, so getValue("WARN") and getDescription's
	/// lookup both resolve to "WARN". Lookups are case-sensitive, so getValue("warn") returns null.
	/// getValues gives DEBUG, ERROR, INFO, WARN.
	/// </summary>
	public class gxdomainlogtypes
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainlogtypes ()
		{
			domain[(Object)("DEBUG")] = "DEBUG";
			domain[(Object)("ERROR")] = "ERROR";
			domain[(Object)("INFO")] = "INFO";
			domain[(Object)("WARN")] = "WARN";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string keyTrimmed = (key == null) ? "" : StringUtil.Trim(key);
			string msg = ((string)(domain[(Object) (keyTrimmed)] == null ? "" : domain[(Object) (keyTrimmed)]));
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> coll = new GxSimpleCollection<String>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (String key in allKeys)
			{
				coll.Add(key);
			}
			return coll;
		}
		private static Hashtable domainMap;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["DEBUG"] = "DEBUG";
				domainMap["ERROR"] = "ERROR";
				domainMap["INFO"] = "INFO";
				domainMap["WARN"] = "WARN";
			}
			return (string)(domainMap[(string)key]);
		}
	}

	/// <summary>
	/// Single-entry domain: getValues returns one item, and getValue knows only the name "GUID".
	/// </summary>
	public class gxdomaingampermissionspecapplyall
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingampermissionspecapplyall ()
		{
			domain[(Object)("8b303848-8df6-4995-90d2-00cc29d3d10b")] = "GUID";
		}

		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string keyTrimmed = (key == null) ? "" : StringUtil.Trim(key);
			string msg = ((string)(domain[(Object) (keyTrimmed)] == null ? "" : domain[(Object) (keyTrimmed)]));
			return context.GetMessage(msg, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> coll = new GxSimpleCollection<String>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (String key in allKeys)
			{
				coll.Add(key);
			}
			return coll;
		}
		private static Hashtable domainMap;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["GUID"] = "8b303848-8df6-4995-90d2-00cc29d3d10b";
			}
			return (string)(domainMap[(string)key]);
		}
	}
}
