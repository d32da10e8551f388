/*
 * Defines a numeric domain with one value, 10, described as "Rows". getDescription, getValues and
 * getValue translate between the value and its name like the string domains, but with short keys.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.CompilerServices;

namespace Jalnora.NormeTra
{
	public  class gxdomainpage
	{
		private static System.Collections.Hashtable domain ;
		private static System.Collections.Hashtable domainMap ;

		static gxdomainpage()
		{
			domain = new System.Collections.Hashtable ();
			domain[(short)10] = (object)("Rows");
		}
		public static string getDescription( IGxContext context ,
												short key )
		{
			string tkey = domain[key]==null ? "" : (string)domain[key] ;
			// With a null context the raw description is returned without localization; an unknown
			// value gives "".
			return context == null ?  tkey : context.GetMessage(tkey, "") ;
		}

		public static GxSimpleCollection<short> getValues( )
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>();
			System.Collections.ArrayList gxkeys = new System.Collections.ArrayList(domain.Keys);
			gxkeys.Sort();
			foreach (short gxkey in gxkeys)
			{
				value.Add(gxkey);
			}
			return value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue( string key )
		{
			if (domainMap ==  null)
			{
				domainMap = new System.Collections.Hashtable();
				domainMap[(object)("Rows")] = (object)((short)10);
			}
			// Unboxing a missing entry throws NullReferenceException, so "Rows" is the only name
			// that returns a value.
			return (short)domainMap[key] ;
		}
	}
}
