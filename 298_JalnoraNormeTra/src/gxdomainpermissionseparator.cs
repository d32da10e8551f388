/*
 * A one-entry domain: the underscore code has the description Separator, and getValue("Separator")
 * returns the underscore.
 */
namespace Jalnora.NormeTra
{
	using GeneXus.Utils;
	using System;
	using System.Collections;
	using System.Runtime.CompilerServices;
	
	public class gxdomainpermissionseparator
	{
		static Hashtable domain =
			new Hashtable()
			{
				{"_", "Separator"}
			};

		/// <summary>
		/// Any key other than the underscore, null included, becomes an empty string before the
		/// context's message lookup.
		/// </summary>
		public static string getDescription(GeneXus.Application.IGxContext context, string key)
		{
			string tmpstr;
			tmpstr = key == null?"":StringUtil.Trim(key);
			string tmpDescription;
			tmpDescription = (string)(domain[tmpstr]??"");
			return context.GetMessage( tmpDescription, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList allKeys = new ArrayList(domain.Keys);
			allKeys.Sort();
			foreach (string key in allKeys)
			{
				value.Add(key);
			}
			return value;
		}
		/// <summary>
		/// The table is created once under a lock on the type; names other than Separator return
		/// null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null )
			{
				domainMap = new Hashtable() {
					{"Separator","_"}
				};
			}
			return (string)domainMap[key];
		}
		static Hashtable domainMap;

	
	}
}
