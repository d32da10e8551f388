/*
 * Maps workflow event type codes to names and back. The codes are not contiguous: 1-7, 10, 20, 21,
 * 30 and 40. getDescription and getValues read the domain table filled by the static constructor.
 * getValue builds its own reverse table on first use, under a lock.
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
	public class gxdomainworkfloweventtype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkfloweventtype ()
		{
			domain[((short)1)] = ("NEW_INSTANCE");
			domain[((short)2)] = ("STATE_CHANGE");
			domain[((short)3)] = ("PRIORITY_CHANGE");
			domain[((short)4)] = ("ASSIGNMENT_CHANGE");
			domain[((short)5)] = ("DATA_CHANGE");
			domain[((short)6)] = ("WARNING");
			domain[((short)7)] = ("DEADLINE");
			domain[((short)10)] = ("ERROR");
			domain[((short)20)] = ("CONDITION_NOT_SATISFIED");
			domain[((short)21)] = ("RESOURCE_ NOT_ AVAILABLE");
			domain[((short)30)] = ("EXTERNAL");
			domain[((short)40)] = ("ACTION_PERFORMED");
		}

		/// <summary>
		/// The short cast keeps the lookup key the same type as the stored boxed shorts. A code
		/// with no entry, such as 8, returns an empty string.
		/// </summary>
		public static string getDescription( IGxContext context ,
		                                     short key )
		{
			string value;
			value = (string)(domain[(short)key]==null?"":domain[(short)key]);
			return value ;
		}

		/// <summary>
		/// Sorting numerically gives 1, 2, 3, 4, 5, 6, 7, 10, 20, 21, 30, 40.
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
		/// Synchronized on the type so the reverse map is built once. For example, "ERROR" returns
		/// 10, while a name missing from domainMap unboxes null and throws NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				 domainMap["NEW_INSTANCE"] = (short)(((short)1));
				 domainMap["STATE_CHANGE"] = (short)(((short)2));
				 domainMap["PRIORITY_CHANGE"] = (short)(((short)3));
				 domainMap["ASSIGNMENT_CHANGE"] = (short)(((short)4));
				 domainMap["DATA_CHANGE"] = (short)(((short)5));
				 domainMap["WARNING"] = (short)(((short)6));
				 domainMap["DEADLINE"] = (short)(((short)7));
				 domainMap["ERROR"] = (short)(((short)10));
				 domainMap["CONDITION_NOT_SATISFIED"] = (short)(((short)20));
				 domainMap["RESOURCE_NOT_AVAILABLE"] = (short)(((short)21));
				 domainMap["EXTERNAL"] = (short)(((short)30));
				 domainMap["ACTION_PERFORMED"] = (short)(((short)40));
			}
			return (short)(domainMap[key]) ;
		}

	}

}
