/*
 * Looks up a two-entry domain in both directions. The static constructor fills domain from stored
 * value to description, so getDescription("CommitToProtectedVersions") yields the message for
 * "Name". getValue reads domainMap, which is built under a lock on its first call and maps the
 * other way, so getValue("GUID") returns the GUID string.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomaingampermissioncommittoprotectedversions
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;

		static gxdomaingampermissioncommittoprotectedversions()
		{
			domain[(object)"CommitToProtectedVersions"] = "Name";
			domain[(object)"2136afe4-cf63-43f6-97fe-1b8aee2af55f"] = "GUID";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// A null key becomes empty and any other key is trimmed; a key not in the table passes
			// an empty string to GetMessage.
			string gxProp= ( key == null ) ? "" : StringUtil.Trim( key);
			string s= (String)(domain[gxProp] == null? "" : domain[gxProp]);
			return (context.GetMessage( s, ""));
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value= new GxSimpleCollection<String>();
			ArrayList tempArray = new ArrayList(domain.Keys);
			tempArray.Sort();
			foreach (object itemValue in tempArray)
			{
				value.Add(itemValue.ToString());
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap[(object)"Name"] = "CommitToProtectedVersions";
				domainMap[(object)"GUID"] = "2136afe4-cf63-43f6-97fe-1b8aee2af55f";
			}
			return (string)domainMap[(object)key];
		}

	}

}
