/*
 * Holds a one-entry domain of HTTP response header keys. The name ContentType maps to the code
 * Content-Type, and getDescription on that code returns its stored description passed through
 * context.GetMessage.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.CompilerServices;
	using GeneXus.Application;
	using GeneXus.Utils;
	public class gxdomainhttpresponsekeys
	{
		private static System.Collections.Hashtable domain ;
		private static System.Collections.Hashtable domainMap ;
		static gxdomainhttpresponsekeys ()
		{
			domain = new System.Collections.Hashtable();
			domain.Add("Content-Type", "Content- Type");
		}

		public static string getDescription( IGxContext context ,
															 string key )
		{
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			// The name has no hyphen but the code has one: getValue("ContentType") returns
			// "Content-Type", while getValue("Content-Type") returns null.
			if(domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap.Add("ContentType", "Content-Type");
			}
			return (string)domainMap[key] ;
		}
	}

}
