/*
 * Describes the two numeric application types, 1 and 2, which are stored as boxed short keys, and
 * lists them in ascending order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxdomaingamapplicationtype
	{
		private static System.Collections.Hashtable domain;
		static gxdomaingamapplicationtype()
		{
			domain = new System.Collections.Hashtable();
			domain[(object)((short)(2))] = (object)("Client Application");
			domain[(object)((short)(1))] = (object)("Standard");
		}

		public static string getDescription(IGxContext context,short key)
		{
			// Because key is a short, it boxes to the same type as the stored keys, so 2 finds
			// "Client Application". No trimming is needed for numbers.
			return context.GetMessage( ((string)domain[key]), "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			System.Collections.ArrayList temp =  new System.Collections.ArrayList(domain.Keys);
			temp.Sort();
			short val;
			for( System.Collections.IEnumerator e = temp.GetEnumerator(); e.MoveNext(); )
			{
				val = (short)e.Current;
				value.Add(val);
			}
			return value;
		}

	}

}
