/*
 * Pairs three GeneXus domain values with their descriptions, and their enum-style names with the
 * values. The description table is built in the static constructor. The name table is built on the
 * first synchronized getValue call. getDescription trims the key and localizes the description
 * through the context. getValues returns the value strings sorted by the default string comparer.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Collections;
namespace Jalnora.NormeTra
{
	public class gxdomaingamconstants
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomaingamconstants ()
		{
			domain = new Hashtable();
			domain["2"] = "Repository Id Server" ;
			domain["RepId"] = "Repository Id Property" ;
			domain["connection.gam"] = "Connection File Name" ;
		}

		public static string getDescription( IGxContext context ,
													  String key )
		{
			// Keys are compared as exact, trimmed strings. For example, " RepId " becomes "RepId"
			// and finds "Repository Id Property".
			key = (key == null)?"":StringUtil.Trim( key);
			string value= (string)((domain[key]==null)?"":domain[key]);
			return context.GetMessage(value,"");
		}

		public static GxSimpleCollection<String> getValues( )
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Sorting uses the default comparer for strings, so the result order follows that
			// comparison, not the order of insertion.
			keys.Sort();
			foreach (string key in keys)
			{
				value.Add( key);
			}

			return value ;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static string getValue( string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["RepositoryIdServer"] = "2" ;
				domainMap["RepositoryIdProperty"] = "RepId" ;
				domainMap["ConnectionFileName"] = "connection.gam" ;
			}
			// An unknown name returns null. Callers must handle that rather than rely on an empty
			// string.
			return (string)domainMap[key] ;
		}
	}

}
