/*
 * Maps the short values 0 to 2 of a GeneXus domain to the names None, Dialog and Event, in both
 * directions. The value-to-name table is built in the static constructor. The name-to-value table
 * is built on the first synchronized getValue call. getValues returns the keys in numeric order 0,
 * 1, 2.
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
	public class gxdomainfckeditorobjectinterface
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomainfckeditorobjectinterface ()
		{
			domain = new Hashtable();
			domain[(short)0] = "None" ;
			domain[(short)1] = "Dialog" ;
			domain[(short)2] = "Event" ;
		}

		public static string getDescription( IGxContext context ,
													  short key )
		{
			// The key is a short, so it matches only entries stored as short. An absent value
			// gives an empty string.
			string value= (string)((domain[key]==null)?"":domain[key]);
			// With a null context the raw name is returned without localization.
			return context!=null? context.GetMessage(value,""):value;
		}

		public static GxSimpleCollection<short> getValues( )
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>();
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (short key in keys)
			{
				value.Add( key);
			}

			return value ;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue( string key )
		{
			if ( domainMap == null )
			{
				domainMap = new Hashtable();
				domainMap["None"] = (short)0 ;
				domainMap["Dialog"] = (short)1 ;
				domainMap["Event"] = (short)2 ;
			}
			// An unknown name gives null from the table, and unboxing that to short throws, rather
			// than returning a default.
			return (short)domainMap[key] ;
		}
	}

}
