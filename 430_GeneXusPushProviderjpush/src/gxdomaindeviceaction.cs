/*
 * Static lookup tables for the device-action domain, with the values "Add" and "Remove", each
 * described by itself. getDescription and getValues use the table filled in the static
 * constructor. getValue uses a name-to-value table built on its first call.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
namespace GeneXus.PushProvider.jpush{
	public  class gxdomaindeviceaction
	{
		static System.Collections.Hashtable domain ;
		static System.Collections.Hashtable domainMap ;

		static gxdomaindeviceaction()
		{
			domain = new System.Collections.Hashtable();
			domain[(System.Object)("Add")] = "Add" ;
			domain[(System.Object)("Remove")] = "Remove" ;
		}

		public static string getDescription(IGxContext context, string key )
		{
			string gxValue;

			// The key is trimmed and null is treated as "", so " Add " gives "Add" and an unknown
			// key gives "". Keys are case-sensitive, so "add" is not found.
			gxValue = (string)(domain[(System.Object)((key==null) ? "" : StringUtil.Trim( key) )]==null ? "" : domain[(System.Object)((key==null) ? "" : StringUtil.Trim( key) )]);
			return gxValue ;
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> lst = new GxSimpleCollection<string>() ;
			IEnumerator keys ;
			string key;
			ArrayList al;

			// Keys come back sorted with the default comparer, not in insertion order.
			al = new ArrayList(domain.Keys);
			al.Sort();
			keys = al.GetEnumerator();
			while (keys.MoveNext()) {
			 key = (string)keys.Current;
			 lst.Add(key);
			}
			return lst;
		}

		[MethodImpl(MethodImplOptions.Synchronized)] 
		public static string getValue(string key)
		{
			if (domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap[(System.Object)("Add")] = "Add" ;
				domainMap[(System.Object)("Remove")] = "Remove" ;
			}
			// Returns null for any name not in the map.
			return (string) domainMap[(System.Object)key] ;
		}

	}

}
