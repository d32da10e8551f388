/*
 * Holds a two-entry lookup between values and their names for generated code. getDescription goes
 * from a value to its name resolved through GetMessage, getValues lists the values sorted, and
 * getValue goes from a name back to its value. The two tables are filled separately, so a change
 * to one must be copied to the other.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gxdomaingampermissionview
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingampermissionview ()
		{
			domain["B6015E96-0B2C-43a1-B6C6-55193AE4B910"] = "GUID";
			domain["View"] = "Name";
		}

		public static string getDescription( IGxContext context ,
														string key )
		{
			String gxOutMap ;
			// Null becomes empty and surrounding spaces are trimmed, so " View " still finds Name;
			// a key that is not found is turned into an empty string before GetMessage.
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
			keys.Sort();
			foreach ( String key in keys)
			{
				gxOutCol.Add(key);
			}
			return gxOutCol ;
		}

		private static Hashtable domainMap;
		/// <summary>
		/// Synchronized on a static method locks on the type, so two first calls cannot build
		/// domainMap at the same time. The key is not trimmed; for example, getValue("Name")
		/// returns View.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["GUID"] = "B6015E96-0B2C-43a1-B6C6-55193AE4B910";
				domainMap["Name"] = "View";
			}
			return (String)(domainMap[key]) ;
		}

	}

}
