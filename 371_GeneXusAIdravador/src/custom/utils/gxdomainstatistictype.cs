/*
 * Maps the short codes 1 to 4 to the statistic names Mean, Variance, Std Deviation and Std Error,
 * and back. It uses the same static table, sorted value list and lazily built reverse lookup as
 * the outcome-type domain.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace GeneXus.AI.dravador.custom.utils
{
	public class gxdomainstatistictype
	{
		private static Hashtable domain;
		private static Hashtable domainMap;
		static gxdomainstatistictype()
		{
			domain = new Hashtable();
			domain[(short)1] = "Mean";
			domain[(short)2] = "Variance";
			domain[(short)3] = "Std Deviation";
			domain[(short)4] = "Std Error";
		}

		public static string getDescription(IGxContext context, short key)
		{
			String gxStr = (string)domain[key]!=null ? (String)domain[key] : "";
			return context==null ? gxStr : context.GetMessage( gxStr, "");
		}

		public static GxSimpleCollection<short> getValues()
		{
			GxSimpleCollection<short> gxValues = new GxSimpleCollection<short>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			keys.Sort();
			foreach(short value in keys)
			{
				gxValues.Add(value);
			}
			return gxValues;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue(string key)
		{
			if(domainMap==null)
			{
				domainMap = new Hashtable();
				domainMap["Mean"] = (short)(1);
				domainMap["Variance"] = (short)(2);
				// The reverse keys have no spaces, so getValue accepts StdDeviation and StdError
				// but not the Std Deviation text that getDescription returns. Any unmatched key
				// makes the cast on the return line throw.
				domainMap["StdDeviation"] = (short)(3);
				domainMap["StdError"] = (short)(4);
			}
			return (short)(domainMap[key]);
		}
	}

} // end of namespace GeneXus.AI.dravador.custom.utils
