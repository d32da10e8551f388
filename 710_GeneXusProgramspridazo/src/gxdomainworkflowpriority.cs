/*
 * Maps priority codes 1, 2 and 3 to HIGH, NORMAL and LOW and back. The forward table is fixed by
 * the static constructor, and the reverse table is built lazily.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.pridazo
{
	public class gxdomainworkflowpriority
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowpriority ()
		{
			domain[((short)1)] = ("HIGH");
			domain[((short)2)] = ("NORMAL");
			domain[((short)3)] = ("LOW");
		}

		/// <summary>
		/// The cast matches the boxed short keys. 2 yields NORMAL, and 0 or 4 yield an empty
		/// string.
		/// </summary>
		public static string getDescription( IGxContext context ,
		                                     short key )
		{
			string value;
			value = (string)(domain[(short)key]==null?"":domain[(short)key]);
			return value ;
		}

		/// <summary>
		/// Returned in ascending order: 1, 2, 3.
		/// </summary>
		public static GxSimpleCollection<short> getValues( )
		{
			GxSimpleCollection<short> gxcolvalues = new GxSimpleCollection<short>();
			ArrayList keys = new ArrayList(domain.Keys);
			short value;
			keys.Sort();
			foreach ( short key in keys )
			{
				value = key;
				gxcolvalues.Add(value);
			}
			return gxcolvalues ;
		}

		private static Hashtable domainMap;
		/// <summary>
		/// The reverse map is built once under the type lock. An unlisted name throws when null is
		/// unboxed to short.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				 domainMap["HIGH"] = (short)(((short)1));
				 domainMap["NORMAL"] = (short)(((short)2));
				 domainMap["LOW"] = (short)(((short)3));
			}
			return (short)(domainMap[key]) ;
		}

	}

}
