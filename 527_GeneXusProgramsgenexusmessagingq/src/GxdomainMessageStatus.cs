/*
 * Defines the message status domain (Unknown, Sent, Deleted, Failed), where each key is its own
 * description. getDescription, getValues and getValue look values up and list them in the same way
 * as the queue provider property domain.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusmessagingqueue.simplequeue{
	public class gxdomainmessagestatus
	{
		private static Hashtable domain = new Hashtable()
			{
				{"Unknown", "Unknown"},
				{"Sent", "Sent"},
				{"Deleted", "Deleted"},
				{"Failed", "Failed"}
			};
		public static string getDescription( IGxContext context ,
													 String key )
		{
			string tkey = (key== null) ? "" : StringUtil.Trim(key) ;
			// The key is trimmed first, so " Sent " finds "Sent"; a null or unknown key returns an
			// empty string.
			return (String) (domain[tkey]!=null?domain[tkey]:"");
		}
		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach(string key in keys)
			{
				value.Add(key);
			}
			return value;
		}
		private static Hashtable domainMap;
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Unknown"] = "Unknown";
				domainMap["Sent"] = "Sent";
				domainMap["Deleted"] = "Deleted";
				domainMap["Failed"] = "Failed";
			}
			// Lookup is exact and case-sensitive, so "sent" returns null.
			return (string) domainMap[key];
		}
	}
}
