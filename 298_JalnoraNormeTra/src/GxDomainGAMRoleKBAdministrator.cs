/*
 * Stores the name, GUID and id of one role as three constant strings. domain keys each string by
 * its value, with the field label as its description. getValue("Name"), getValue("GUID") and
 * getValue("Id") return those strings from domainMap, which is built on the first call.
 * getDescription goes the other way, from value to label.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomaingamrolekbadministrator
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaingamrolekbadministrator ()
		{
			domain[(object)"KB Admin"] = "Name";
			domain[(object)"0102e7e1-0ee1-4e66-879b-dfd308a7cc68"] = "GUID";
			domain[(object)"3"] = "Id";
		}

		public static String getDescription( IGxContext context ,  String key )
		{
			String value = key == null ? "" : StringUtil.Trim( key);
			String description = (String)(domain[(object)value] == null ? "" : domain[(object)value]);
			return context.GetMessage(description, "");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Sorting the string keys with the default comparer gives getValues a fixed order,
			// whatever order the Hashtable enumerates in.
			keys.Sort();
			foreach (String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static String getValue( String key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Name"] = "KB Admin";
				domainMap["GUID"] = "0102e7e1-0ee1-4e66-879b-dfd308a7cc68";
				domainMap["Id"] = "3";
			}
			return (String)domainMap[key];
		}

	}

}
