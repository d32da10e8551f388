/*
 * Static lookup tables for the target-platform domain: "all", "android", "ios" and "winphone",
 * each described by itself. The static constructor fills the description table used by
 * getDescription and getValues. getValue builds an identical name-to-value table the first time it
 * runs.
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
	public  class gxdomainplatform
	{
		static System.Collections.Hashtable domain ;
		static System.Collections.Hashtable domainMap ;

		static gxdomainplatform()
		{
			domain = new System.Collections.Hashtable();
			domain[(System.Object)("all")] = "all" ;
			domain[(System.Object)("android")] = "android" ;
			domain[(System.Object)("ios")] = "ios" ;
			domain[(System.Object)("winphone")] = "winphone" ;
		}

		public static string getDescription(IGxContext context, string key )
		{
			string gxValue;

			// The key is trimmed and null is mapped to "". A value not in the table, such as
			// "web", yields "".
			gxValue = (string)(domain[(System.Object)((key==null) ? "" : StringUtil.Trim( key) )]==null ? "" : domain[(System.Object)((key==null) ? "" : StringUtil.Trim( key) )]);
			return gxValue ;
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> lst = new GxSimpleCollection<string>() ;
			IEnumerator keys ;
			string key;
			ArrayList al;

			// Each call returns a new collection, with the keys sorted by the default comparer.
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
				domainMap[(System.Object)("all")] = "all" ;
				domainMap[(System.Object)("android")] = "android" ;
				domainMap[(System.Object)("ios")] = "ios" ;
				domainMap[(System.Object)("winphone")] = "winphone" ;
			}
			// Returns null for unknown names. MethodImplOptions.Synchronized serializes callers,
			// so the map is created once.
			return (string) domainMap[(System.Object)key] ;
		}

	}

}
