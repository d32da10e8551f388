/*
 * Holds a boolean-style domain in which codes, names and descriptions are all the strings True and
 * False, so every lookup maps each word to itself.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Runtime.CompilerServices;
	using GeneXus.Application;
	using GeneXus.Utils;
	public class gxdomaingxuiboolean
	{
		private static System.Collections.Hashtable domain ;
		private static System.Collections.Hashtable domainMap ;
		static gxdomaingxuiboolean ()
		{
			domain = new System.Collections.Hashtable();
			domain.Add("True", "True");
			domain.Add("False", "False");
		}

		public static string getDescription( IGxContext context ,
															 string key )
		{
			// Matching is case-sensitive, so "true" or "TRUE" gives an empty description. Only the
			// exact "True" or "False", after trimming, matches.
			string keyValue = key == null ? "" : StringUtil.Trim( key);
			String keyDescription = (String) (domain[keyValue] ?? "");
			return context.GetMessage( keyDescription, "");
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>(); 
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Both ordinal and culture comparison put F before T, so the result is always False
			// followed by True.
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
			if(domainMap == null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap.Add("True", "True");
				domainMap.Add("False", "False");
			}
			return (string)domainMap[key] ;
		}
	}

}
