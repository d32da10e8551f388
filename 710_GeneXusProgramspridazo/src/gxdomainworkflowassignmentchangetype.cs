/*
 * Maps the short codes 1 to 8 of workflow assignment change types to their names and back. domain
 * is filled once by the static constructor and serves getDescription and getValues. domainMap, the
 * reverse table, is built on the first getValue call.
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
	public class gxdomainworkflowassignmentchangetype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowassignmentchangetype ()
		{
			domain[((short)1)] = ("FROM_USER_TO_USER");
			domain[((short)2)] = ("FROM_USER_TO_ROLE");
			domain[((short)3)] = ("FROM_USER_TO_NA");
			domain[((short)4)] = ("FROM_ROLE_TO_USER");
			domain[((short)5)] = ("FROM_ROLE_TO_ROLE");
			domain[((short)6)] = ("FROM_ROLE_TO_NA");
			domain[((short)7)] = ("FROM_NA_TO_USER");
			domain[((short)8)] = ("FROM_NA_TO_ROLE");
		}

		/// <summary>
		/// Keys are stored as boxed shorts, so the lookup casts to short to match them. For
		/// example, 5 gives "FROM_ROLE_TO_ROLE" and 9 gives an empty string.
		/// </summary>
		public static string getDescription( IGxContext context ,
		                                     short key )
		{
			string value;
			value = (string)(domain[(short)key]==null?"":domain[(short)key]);
			return value ;
		}

		/// <summary>
		/// Copies and sorts the keys because Hashtable order is undefined; the result is 1 through
		/// 8 in ascending order.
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
		/// Synchronized locks on the type, so only one thread builds domainMap. An unknown name
		/// finds null, and unboxing null to short throws NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				 domainMap["FROM_USER_TO_USER"] = (short)(((short)1));
				 domainMap["FROM_USER_TO_ROLE"] = (short)(((short)2));
				 domainMap["FROM_USER_TO_NA"] = (short)(((short)3));
				 domainMap["FROM_ROLE_TO_USER"] = (short)(((short)4));
				 domainMap["FROM_ROLE_TO_ROLE"] = (short)(((short)5));
				 domainMap["FROM_ROLE_TO_NA"] = (short)(((short)6));
				 domainMap["FROM_NA_TO_USER"] = (short)(((short)7));
				 domainMap["FROM_NA_TO_ROLE"] = (short)(((short)8));
			}
			return (short)(domainMap[key]) ;
		}

	}

}
