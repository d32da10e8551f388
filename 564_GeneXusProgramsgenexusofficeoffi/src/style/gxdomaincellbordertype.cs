/*
 * Defines the fixed set of fourteen cell-border type codes, from NONE to THIN, with a text
 * description for each. The static constructor fills the description table once. getDescription
 * returns the description for a trimmed code, getValues returns all codes sorted, and getValue
 * checks a code against a second map that is built on first use.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
namespace GeneXus.Programs.genexusoffice.office.excel.style
{
	public class gxdomaincellbordertype
	{
		/// <summary>
		/// Maps each code to its description; it is filled by the static constructor before any
		/// static method runs.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		public gxdomaincellbordertype( )
		{
		}

		static gxdomaincellbordertype( )
		{
			domain["NONE"] = "No border (default)" ;
			domain["DASH_DOT"] = "dash-dot border" ;
			domain["DASH_DOT_DOT"] = "dash-dot-dot border" ;
			domain["DASHED"] = "dash border" ;
			domain["DOTTED"] = "DOTTED" ;
			domain["DOUBLE"] = "double-line border" ;
			domain["HAIR"] = "hair-line border" ;
			domain["MEDIUM"] = "Medium border" ;
			domain["MEDIUM_DASH_DOT"] = "medium dash-dot border" ;
			domain["MEDIUM_DASH_DOT_DOT"] = "medium dash-dot-dot border" ;
			domain["MEDIUM_DASHED"] = "Medium dashed border" ;
			domain["SLANTED_DASH_DOT"] = "slanted dash-dot border" ;
			domain["THICK"] = "Thick border" ;
			domain["THIN"] = "Thin border" ;

		}

		public static String getDescription( IGxContext context ,
													String key )
		{
			String key1;
			// Null becomes an empty key and other keys are trimmed. For example, " THIN " finds
			// "Thin border". Lookup is case-sensitive, so "thin" finds nothing.
			key1 = ((key==null) ? "" : StringUtil.Trim( key));
			// An unknown code gives an empty string rather than null.
			return (String)(((String)domain[key1]==null?"":(String)domain[key1])) ;
		}

		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> value = new GxSimpleCollection<string>();
			ArrayList keys = new ArrayList(domain.Keys);
			// ArrayList.Sort uses the default string comparer, so codes come back in that order
			// rather than in the order they were added.
			keys.Sort();
			foreach(String key in keys)
			{
				value.Add(key);
			}
			return value ;
		}

		/// <summary>
		/// Built on the first getValue call; it maps each code to itself.
		/// </summary>
		static private Hashtable domainMap;
		public static String getValue( String key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["NONE"] = "NONE" ;
				domainMap["DASH_DOT"] = "DASH_DOT" ;
				domainMap["DASH_DOT_DOT"] = "DASH_DOT_DOT" ;
				domainMap["DASHED"] = "DASHED" ;
				domainMap["DOTTED"] = "DOTTED" ;
				domainMap["DOUBLE"] = "DOUBLE" ;
				domainMap["HAIR"] = "HAIR" ;
				domainMap["MEDIUM"] = "MEDIUM" ;
				domainMap["MEDIUM_DASH_DOT"] = "MEDIUM_DASH_DOT" ;
				domainMap["MEDIUM_DASH_DOT_DOT"] = "MEDIUM_DASH_DOT_DOT" ;
				domainMap["MEDIUM_DASHED"] = "MEDIUM_DASHED" ;
				domainMap["SLANTED_DASH_DOT"] = "SLANTED_DASH_DOT" ;
				domainMap["THICK"] = "THICK" ;
				domainMap["THIN"] = "THIN" ;

			}
			// This lookup is not trimmed, unlike getDescription. "THIN" returns "THIN", while "
			// THIN" and unknown codes return null. A null key makes the Hashtable indexer throw
			// ArgumentNullException.
			return (String)domainMap[key];
		}

	}

}
