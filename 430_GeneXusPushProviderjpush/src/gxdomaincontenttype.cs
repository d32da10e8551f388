/*
 * Static lookup tables for the content-type domain, whose single value "text" is described as
 * "Text". getDescription and getValues read the table filled by the static constructor. getValue
 * reads a second table, built on first use, that maps the name "Text" back to "text".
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
	public  class gxdomaincontenttype
	{
		static System.Collections.Hashtable domain ;
		static System.Collections.Hashtable domainMap ;

		static gxdomaincontenttype()
		{
			domain = new System.Collections.Hashtable();
			domain[(System.Object)("text")] = "Text" ;
		}

		public static string getDescription(IGxContext context, string key )
		{
			string gxValue;

			// The key is trimmed and null becomes "" before lookup. An unknown key returns ""
			// rather than null, and context is not used.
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
				domainMap[(System.Object)("Text")] = "text" ;
			}
			// Unknown names return null. The Synchronized attribute locks on the type, so
			// concurrent first calls build the map only once.
			return (string) domainMap[(System.Object)key] ;
		}

	}

}
