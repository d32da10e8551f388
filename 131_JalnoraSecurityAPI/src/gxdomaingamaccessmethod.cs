/*
 * Holds the two HTTP access methods, POST and GET, whose codes and display texts are identical.
 * getDescription looks up a trimmed code in the table built by the static constructor, getValues
 * lists the codes, and getValue checks an exact name against a second table made on the first
 * call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.Security.API{
	public  class gxdomaingamaccessmethod
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaingamaccessmethod ()
		{
			domain ["POST"] = "POST";
			domain ["GET"] = "GET";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
													String key )
		{
			string value;
			key = StringUtil.Trim( key);
			value = (string) domain[key];
			return context.GetMessage( value, "");

		}
		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new  GxSimpleCollection<String>() ;
			ArrayList sortedPKeys = new ArrayList(domain.Keys);
			// Sorting yields GET then POST, not the insertion order.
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
				domainMap ["POST"] = "POST";
				domainMap ["GET"] = "GET";
			}
			// A lower-case "post" is not found and returns null.
			value = (String) domainMap[key];
			return value;
		}
	}

}
