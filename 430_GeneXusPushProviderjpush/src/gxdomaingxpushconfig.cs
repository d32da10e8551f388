/*
 * Static lookup tables for push-provider settings keys: "AppKey", "MasterSecret" and "APP_ISPROD",
 * each with a readable description. The first two are the keys adddevicegroups reads from the
 * provider configuration. getValue maps each description without its spaces back to its key, using
 * a table built on first call.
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
	public  class gxdomaingxpushconfig
	{
		static System.Collections.Hashtable domain ;
		static System.Collections.Hashtable domainMap ;

		static gxdomaingxpushconfig()
		{
			domain = new System.Collections.Hashtable();
			domain[(System.Object)("AppKey")] = "Application Key" ;
			domain[(System.Object)("MasterSecret")] = "Master Secret" ;
			domain[(System.Object)("APP_ISPROD")] = "APNS Production" ;
		}

		public static string getDescription(IGxContext context, string key )
		{
			string gxValue;

			// Both "AppKey" and " AppKey " give "Application Key"; an unknown or null key gives
			// "".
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
			// Names differ from keys here: "ApplicationKey" maps to "AppKey" and "APNSProduction"
			// maps to "APP_ISPROD". "AppKey" itself is not a name and returns null. The
			// Synchronized lock makes the lazy build happen once.
			if (domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap[(System.Object)("ApplicationKey")] = "AppKey" ;
				domainMap[(System.Object)("MasterSecret")] = "MasterSecret" ;
				domainMap[(System.Object)("APNSProduction")] = "APP_ISPROD" ;
			}
			return (string) domainMap[(System.Object)key] ;
		}

	}

}
