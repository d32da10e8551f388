/*
 * Maps metric codes 1 to 12 to short display names and back. Lookups by number use a table filled
 * in the static constructor, while lookups by name use a second table built on the first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.custom.utils
{
	public class gxdomainmetrictype
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap;
		static gxdomainmetrictype()
		{
			domain[(short)1] = "ACC";
			domain[(short)2] = "ERR";
			domain[(short)3] = "PPV (P)";
			domain[(short)4] = "TPR (R)";
			domain[(short)5] = "F0.5";
			domain[(short)6] = "F1";
			domain[(short)7] = "F2";
			domain[(short)8] = "J";
			domain[(short)9] = "TNR";
			domain[(short)10] = "NPV";
			domain[(short)11] = "AUC";
			domain[(short)12] = "MCC";
		}

		/// <summary>
		/// An unknown key yields an empty string. When a context is given, the name is passed
		/// through its GetMessage lookup.
		/// </summary>
		public static string getDescription(IGxContext context,short key)
		{
			string rtkey;
			rtkey = (string)(domain[key]==null?"":domain[key]);
			return (context!=null? context.GetMessage( rtkey, "") : rtkey);
		}

		public static GxSimpleCollection<short> getValues( )
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>();
			System.Collections.ArrayList keys;
			keys = new System.Collections.ArrayList(domain.Keys);
			keys.Sort();
			// The keys are sorted first, so the result lists 1 through 12 in ascending order.
			foreach(short k in keys)
			{
				value.Add(k);
			}
			return value;
		}

		/// <summary>
		/// The method is synchronized, so the lazy build of domainMap happens under a lock on the
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue( string key )
		{
			if ( domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap["ACC"] = (short)1;
				domainMap["ERR"] = (short)2;
				domainMap["PPV"] = (short)3;
				domainMap["TPR"] = (short)4;
				domainMap["F0_5"] = (short)5;
				domainMap["F1"] = (short)6;
				domainMap["F2"] = (short)7;
				domainMap["J"] = (short)8;
				domainMap["TNR"] = (short)9;
				domainMap["NPV"] = (short)10;
				domainMap["AUC"] = (short)11;
				domainMap["MCC"] = (short)12;
			}
			// An unknown key gives null, and the unboxing cast then throws. These keys differ from
			// the display names: getValue("PPV (P)") fails, while getValue("PPV") returns 3.
			return (short) domainMap[key];
		}
	}
}
