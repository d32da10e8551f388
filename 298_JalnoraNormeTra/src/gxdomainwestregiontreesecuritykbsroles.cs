/*
 * Holds fixed strings in two static tables: domain, filled by the static constructor, backs
 * getDescription and getValues, while domainMap, built on the first getValue call, maps Id, Text,
 * Page, Url, Prefix, WebPanel and FormCaption to their text.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainwestregiontreesecuritykbsroles
	{
		private static Hashtable domain=new Hashtable();
		private static Hashtable domainMap;

      static gxdomainwestregiontreesecuritykbsroles ()
      {
         domain["WestRegionTreeSecurityKBsRoles"] = "Id";
         domain["KB Security Defaults"] = "Text";
         // Repeated keys keep only their last value: "KB Security Defaults" ends mapped to "Form
         // Caption" and "kbdefaults" to "Web Panel", leaving four entries.
         domain["KB Security Defaults"] = "Page";
         domain["kbdefaults"] = "Url";
         domain["Security"] = "Prefix";
         domain["kbdefaults"] = "Web Panel";
         domain["KB Security Defaults"] = "Form Caption";
      }

		public static string getDescription(IGxContext context, string key) 
		{
			// A null key becomes empty and others are trimmed; an absent key passes an empty
			// string to GetMessage.
			string skey = key == null ? "" : StringUtil.Trim( key);
			string gxmessage = (string) (domain[skey] == null ? "" : domain[skey]);
			return context.GetMessage(gxmessage, "");
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> keys = new GxSimpleCollection<string>();
			// Returns the four distinct keys sorted by the default comparer, which uses the
			// current culture.
			ArrayList items = new ArrayList(domain.Keys);
			items.Sort();
			foreach (string key in items)
			{
			    keys.Add(key);
			}
			return keys;
		}

		/// <summary>
		/// Synchronized on the type, so domainMap is filled only once under concurrent first calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue(String key)
		{
			if(domainMap==null)
			{
				domainMap=new Hashtable();
				domainMap["Id"] = "WestRegionTreeSecurityKBsRoles";
				domainMap["Text"] = "KB Security Defaults";
				domainMap["Page"] = "KB Security Defaults";
				domainMap["Url"] = "kbdefaults";
				domainMap["Prefix"] = "Security";
				domainMap["WebPanel"] = "kbdefaults";
				domainMap["FormCaption"] = "KB Security Defaults";
			}
			// Lookup is exact and case-sensitive, returning null for a key not listed above.
			return (String)domainMap[key];
		}

	}

}
