/*
 * Static lookup tables for the provider-type domain, whose only value is "JPush", described as
 * "JPush". Descriptions and the sorted value list come from the table built in the static
 * constructor. getValue uses a second table created on its first call.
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
	public  class gxdomainprovidertype
	{
		static System.Collections.Hashtable domain ;
		static System.Collections.Hashtable domainMap ;

		static gxdomainprovidertype()
		{
			domain = new System.Collections.Hashtable();
			domain[(System.Object)("JPush")] = "JPush" ;
		}

		public static string getDescription(IGxContext context, string key )
		{
			string gxValue;

			// Null becomes "" and the key is trimmed before lookup; anything other than "JPush"
			// yields "".
			gxValue = (string)(domain[(System.Object)((key==null) ? "" : StringUtil.Trim( key) )]==null ? "" : domain[(System.Object)((key==null) ? "" : StringUtil.Trim( key) )]);
			return gxValue ;
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> lst = new GxSimpleCollection<string>() ;
			IEnumerator keys ;
			string key;
			ArrayList al;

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
				domainMap[(System.Object)("JPush")] = "JPush" ;
			}
			// Returns null for an unknown name, not "".
			return (string) domainMap[(System.Object)key] ;
		}

	}

}
