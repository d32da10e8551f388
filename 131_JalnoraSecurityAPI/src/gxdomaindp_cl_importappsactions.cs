/*
 * Maps the import-apps action codes full, custom and none to display texts and back.
 * getDescription and getValues read the code table that the static constructor fills before first
 * use, while getValue builds a reverse table from display text to code on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.Security.API{
	public  class gxdomaindp_cl_importappsactions
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaindp_cl_importappsactions ()
		{
			domain ["full"] = "Full";
			domain ["custom"] = "Custom";
			domain ["none"] = "None";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			string value;
			key = StringUtil.Trim( key);
			// The lookup is case-sensitive after trimming, so " full " finds "Full" but "FULL"
			// finds nothing and value is null.
			value = (string) domain[key];
			return context.GetMessage( value, "");

		}
		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new  GxSimpleCollection<String>() ;
			ArrayList sortedPKeys = new ArrayList(domain.Keys);
			// The default ordering gives custom, full, none.
			sortedPKeys.Sort();
			String  item;
			foreach(Object itemKey in sortedPKeys)
			{
				item = (String)itemKey;
				value.Add(item);
			}
			return value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue(String key)
		{
			String value;
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap ["Full"] = "full";
				domainMap ["Custom"] = "custom";
				domainMap ["None"] = "none";
			}
			value = (String) domainMap[key];
			return value;
		}
	}

}
