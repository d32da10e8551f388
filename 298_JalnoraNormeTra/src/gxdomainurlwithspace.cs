/*
 * Maps the single value "+" to the name Value and back, for generated code that lists, describes
 * or looks up this one-member domain.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomainurlwithspace
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainurlwithspace ()
		{
			domain["+"] = "Value";
		}

		public static string getDescription( IGxContext context ,
														string key )
		{
			String gxOutMap ;
			// For example, " + " trims to "+", finds Value, and Value is passed to GetMessage; any
			// other key becomes an empty string first.
			gxOutMap = ((( key == null) ? "" :  StringUtil.Trim( key))) ;
			String gxOutDsc ;
			gxOutDsc = (String)(((domain[gxOutMap] == null) ? "" :  domain[gxOutMap])) ;
			String gxOutMsg ;
			gxOutMsg = context.GetMessage( gxOutDsc, "") ;
			return gxOutMsg ;
		}

		public static GxSimpleCollection<string> getValues()
		{
			GxSimpleCollection<string> gxOutCol ;
			gxOutCol = new GxSimpleCollection<string>() ;
			ArrayList keys = new ArrayList(domain.Keys);
			// With a single key, the result is always a one-element collection holding "+".
			keys.Sort();
			foreach ( String key in keys)
			{
				gxOutCol.Add(key);
			}
			return gxOutCol ;
		}

		private static Hashtable domainMap;
		/// <summary>
		/// getValue("Value") returns "+", any other name returns null, and a null name throws
		/// ArgumentNullException from the Hashtable indexer.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Value"] = "+";
			}
			return (String)(domainMap[key]) ;
		}

	}

}
