/*
 * Maps the short codes 1 to 9 to the outcome labels TP, TN, FP, FN, POP, P, N, TOP and TON and
 * back. getDescription and getValues read the code-to-label table that the static constructor
 * fills, while getValue reads a reverse table it builds on its first call.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace GeneXus.AI.dravador.custom.utils
{
	public class gxdomainoutcometype
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomainoutcometype()
		{
			domain = new Hashtable();
			domain[(short)1] = "TP";
			domain[(short)2] = "TN";
			domain[(short)3] = "FP";
			domain[(short)4] = "FN";
			domain[(short)5] = "POP";
			domain[(short)6] = "P";
			domain[(short)7] = "N";
			domain[(short)8] = "TOP";
			domain[(short)9] = "TON";
		}

		public static string getDescription(IGxContext context, short key)
		{
			// A code outside 1 to 9 gives an empty string instead of null. With a context, the
			// label is passed through GetMessage; without one, it is returned as is.
			String gxStr = (string)domain[key]!=null ? (String)domain[key] : "";
			return context==null ? gxStr : context.GetMessage( gxStr, "");
		}

		public static GxSimpleCollection<short> getValues()
		{
			GxSimpleCollection<short> gxValues = new GxSimpleCollection<short>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Hashtable order is unspecified, so the keys are sorted and come back as 1 through 9
			// in ascending order.
			keys.Sort();
			foreach(short value in keys)
			{
				gxValues.Add(value);
			}
			return gxValues;
		}
		/// <summary>
		/// Synchronized locks the type for this static method, so two concurrent first calls cannot
		/// both build the map. A key that differs from the nine labels, even only in case, finds
		/// null, and the unboxing cast then throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue(string key)
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap["TP"] = (short)(1);
				domainMap["TN"] = (short)(2);
				domainMap["FP"] = (short)(3);
				domainMap["FN"] = (short)(4);
				domainMap["POP"] = (short)(5);
				domainMap["P"] = (short)(6);
				domainMap["N"] = (short)(7);
				domainMap["TOP"] = (short)(8);
				domainMap["TON"] = (short)(9);
			}
			return (short)(domainMap[key]);
		}
	}

} // end of namespace GeneXus.AI.dravador.custom.utils
