/*
 * Static lookup tables for the push-target domain: "Tag", "Alias" and "RegistrationId", the last
 * described as "Registration Id". getDescription and getValues read the table from the static
 * constructor. getValue reads a name-to-value table that it builds on its first call.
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
	public  class gxdomaintargetname
	{
		static System.Collections.Hashtable domain ;
		static System.Collections.Hashtable domainMap ;

		static gxdomaintargetname()
		{
			domain = new System.Collections.Hashtable();
			domain[(System.Object)("Tag")] = "Tag" ;
			domain[(System.Object)("Alias")] = "Alias" ;
			domain[(System.Object)("RegistrationId")] = "Registration Id" ;
		}

		public static string getDescription(IGxContext context, string key )
		{
			string gxValue;

			// " RegistrationId " is trimmed and gives "Registration Id"; null or an unknown key
			// gives "".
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
				domainMap[(System.Object)("Tag")] = "Tag" ;
				domainMap[(System.Object)("Alias")] = "Alias" ;
				// Names here equal the values, so "Registration Id" with its space is not found
				// and returns null.
				domainMap[(System.Object)("RegistrationId")] = "RegistrationId" ;
			}
			return (string) domainMap[(System.Object)key] ;
		}

	}

}
