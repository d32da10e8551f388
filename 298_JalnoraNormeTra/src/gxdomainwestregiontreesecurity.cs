/*
 * Holds fixed strings in two static tables: domain, filled by the static constructor, backs
 * getDescription and getValues, while domainMap, built on the first getValue call, maps Id, Text,
 * Page, Prefix, WebPanel and Url to their text.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreesecurity
	{
		private static Hashtable domain=new Hashtable();
		private static Hashtable domainMap;
		
      static gxdomainwestregiontreesecurity ()
      {
         domain["WestRegionTreeSecurity"] = "Id";
         domain["SECURITY"] = "Text";
         // Four writes to the same key leave one entry whose value is "Url", so the table ends
         // with three keys.
         domain["none"] = "Page";
         domain["none"] = "Prefix";
         domain["none"] = "Web Panel";
         domain["none"] = "Url";
      }

		public static string getDescription(IGxContext context, string key) 
		{
			// Null becomes an empty string and other keys are trimmed before lookup; a missing key
			// passes an empty string to GetMessage.
			string skey = key == null ? "" : StringUtil.Trim( key);
			string gxmessage = (string) (domain[skey] == null ? "" : domain[skey]);
			return context.GetMessage(gxmessage, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> keys = new GxSimpleCollection<string>();
			ArrayList items = new ArrayList(domain.Keys);
			// With a culture-aware comparison the three keys usually come out as none, SECURITY,
			// WestRegionTreeSecurity, whereas ordinal order would put SECURITY first.
			items.Sort();
			foreach (string key in items)
			{
			    keys.Add(key);
			}
			return keys;
		}

		/// <summary>
		/// Locks the type, so the first call builds domainMap once even when several threads arrive
		/// together.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			if(domainMap==null)
			{
				domainMap=new Hashtable();
				domainMap["Id"] = "WestRegionTreeSecurity";
				domainMap["Text"] = "SECURITY";
				domainMap["Page"] = "none";
				domainMap["Prefix"] = "none";
				domainMap["WebPanel"] = "none";
				domainMap["Url"] = "none";
			}
			// Exact, case-sensitive lookup; unknown keys return null.
			return (String)domainMap[key];
		}

	}

}
