/*
 * Lists the codes of an authorization type domain and translates between its names, stored codes
 * and descriptions. The static constructor fills domain, which maps code to description. getValue
 * lazily fills domainMap, which maps name to code, under a lock. getDescription and getValues read
 * only domain.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.CompilerServices;
	using GeneXus.Application;
	using GeneXus.Utils;
	public class gxdomainauthorizationtype
	{
		private static System.Collections.Hashtable domain ;
		private static System.Collections.Hashtable domainMap ;
		static gxdomainauthorizationtype ()
		{
			domain = new System.Collections.Hashtable();
			domain.Add("Local", "Local");
			// The code is "Obrolio" with a lower-case t, while the name in getValue is
			// "ObroLio". Lookups are case-sensitive, so each must be spelled exactly.
			domain.Add("Obrolio", "Gx Technical");
		}

		public static string getDescription( IGxContext context ,
															 string key )
		{
			// Null is treated as empty and surrounding spaces are trimmed. An unknown code gives
			// an empty description before GetMessage is called.
			string keyValue = key == null ? "" : StringUtil.Trim( key);
			String keyDescription = (String) (domain[keyValue] ?? "");
			return context.GetMessage( keyDescription, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>(); 
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			keys.Sort();
			foreach(String key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		/// <summary>
		/// Example: getValue("ObroLio") gives "Obrolio", and getDescription on that result gives
		/// "Gx Technical". The key is not trimmed here, and an unknown name returns null.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if(domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap.Add("Local", "Local");
				domainMap.Add("ObroLio", "Obrolio");
			}
			return (string)domainMap[key] ;
		}
	}

}
