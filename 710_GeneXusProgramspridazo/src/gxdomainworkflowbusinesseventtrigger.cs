/*
 * Maps two-letter trigger codes to uppercase names and back for a fixed set of eight business
 * event triggers.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace GeneXus.Programs.pridazo {
	public class gxdomainworkflowbusinesseventtrigger
	{
		/// <summary>
		/// Filled once in the static constructor with code-to-name pairs; later methods only read
		/// it.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainworkflowbusinesseventtrigger ()
		{
			domain[(object)"NN"] = "NONE";
			domain[(object)"TI"] = "TIMER";
			domain[(object)"SI"] = "SIGNAL";
			domain[(object)"CD"] = "CONDITIONAL";
			domain[(object)"ER"] = "ERROR";
			domain[(object)"CA"] = "CANCEL";
			domain[(object)"TE"] = "TERMINATE";
			domain[(object)"CO"] = "COMPENSATION";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// A null key is treated as empty and others are trimmed, so " TI " gives "TIMER";
			// unknown codes give an empty string.
			string key1 = key == null ? "" : StringUtil.Trim((string) (key));
			string value = (string) ((domain[(object)key1] == null) ? "" : (object) ((string) domain[(object)key1]));
			return value;
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues()
		{
			GeneXus.Utils.GxSimpleCollection<string> gxValue = new GeneXus.Utils.GxSimpleCollection<string>();
			System.Collections.ArrayList sortedKeys = new System.Collections.ArrayList(domain.Keys);
			// Sorts the codes, not the names, so the result starts CA, CD, CO.
			sortedKeys.Sort();
			foreach (string item in sortedKeys)
			{
			 	gxValue.Add(item);
			}
			return gxValue;
		}

		/// <summary>
		/// Synchronized so the first callers build the reverse map only once; lookups are exact and
		/// case-sensitive, so "timer" yields null and a null key throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["NONE"] = "NN";
				domainMap["TIMER"] = "TI";
				domainMap["SIGNAL"] = "SI";
				domainMap["CONDITIONAL"] = "CD";
				domainMap["ERROR"] = "ER";
				domainMap["CANCEL"] = "CA";
				domainMap["TERMINATE"] = "TE";
				domainMap["COMPENSATION"] = "CO";
			}
			return (string)domainMap[key];
		}

	}
}
