/*
 * Maps the logout-type numbers 0, 1 and 2 to the names Standar, IPClient and IPServer, and maps
 * names back to numbers. Because the codes are short values, getDescription takes a short and
 * getValue returns one.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.Security.API{
	public  class gxdomaingamlogouttype
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomaingamlogouttype ()
		{
			domain [(short)0] = "Standar";
			domain [(short)1] = "IPClient";
			domain [(short)2] = "IPServer";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
													short key )
		{
			string value;
			// Keys are boxed shorts, so an argument of 1 matches the entry stored as (short)1 and
			// gives IPClient.
			value = (string) domain[key];
			return context.GetMessage( value, "");

		}
		public static GxSimpleCollection<Int16> getValues( )
		{
			GxSimpleCollection<Int16> value = new  GxSimpleCollection<Int16>() ;
			ArrayList sortedPKeys = new ArrayList(domain.Keys);
			sortedPKeys.Sort();
			Int16 item;
			foreach(Object itemKey in sortedPKeys)
			{
				item = (short)itemKey;
				value.Add(item);
			}
			return value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue(String key)
		{
			Int16 value;
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap ["Standar"] = (short)0;
				domainMap ["IPClient"] = (short)1;
				domainMap ["IPServer"] = (short)2;
			}
			// For a name that is not in the table, the lookup returns null, and unboxing that null
			// throws NullReferenceException.
			value = (short) domainMap[key];
			return value;
		}
	}

}
