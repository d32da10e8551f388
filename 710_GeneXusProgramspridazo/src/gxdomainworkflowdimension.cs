/*
 * Two-value domain mapping short 0 to SCALAR and 1 to VECTOR. getValue builds the reverse map
 * lazily on first use.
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
	public class gxdomainworkflowdimension
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowdimension ()
		{
			domain[((short)0)] = ("SCALAR");
			domain[((short)1)] = ("VECTOR");
		}

		/// <summary>
		/// The short cast matches the boxed short keys. 1 returns VECTOR, and any value other than
		/// 0 or 1 returns an empty string.
		/// </summary>
		public static string getDescription( IGxContext context ,
		                                     short key )
		{
			string value;
			value = (string)(domain[(short)key]==null?"":domain[(short)key]);
			return value ;
		}

		/// <summary>
		/// Sorting the key copy fixes the order as 0 then 1.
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
		/// Synchronized so the lazy map is built once. A name other than SCALAR or VECTOR unboxes
		/// null and throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				 domainMap["SCALAR"] = (short)(((short)0));
				 domainMap["VECTOR"] = (short)(((short)1));
			}
			return (short)(domainMap[key]) ;
		}

	}

}
