/*
 * Maps the three filter codes A, T and F to "All", "Yes" and "No", and lists the codes. The static
 * constructor fills the table once. getDescription trims a code and looks it up, and getValues
 * returns the codes sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxdomaingambooleanfilter
	{
		private static System.Collections.Hashtable domain;
		static gxdomaingambooleanfilter()
		{
			domain = new System.Collections.Hashtable();
			domain[(object)("A")] = (object)("All");
			domain[(object)("T")] = (object)("Yes");
			domain[(object)("F")] = (object)("No");
		}

		public static string getDescription(IGxContext context,string key)
		{
			string gxTv_gxdomaingambooleanfilter_Trim_parm1;
			string gxTv_gxdomaingambooleanfilter_Trim_parm2;
			gxTv_gxdomaingambooleanfilter_Trim_parm1 = (string)(key);
			gxTv_gxdomaingambooleanfilter_Trim_parm2 =  gxTv_gxdomaingambooleanfilter_Trim_parm1 ;
			gxTv_gxdomaingambooleanfilter_Trim_parm2 =StringUtil.Trim( gxTv_gxdomaingambooleanfilter_Trim_parm2);
			gxTv_gxdomaingambooleanfilter_Trim_parm1 =  (string)(gxTv_gxdomaingambooleanfilter_Trim_parm2) ;
			 // Lowercase "t" is not matched, since the lookup compares strings exactly.
			 key =  gxTv_gxdomaingambooleanfilter_Trim_parm1;
			return context.GetMessage( ((string)domain[key]), "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			// A new collection is built on each call, so callers can change it without touching
			// the table.
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			System.Collections.ArrayList temp =  new System.Collections.ArrayList(domain.Keys);
			// Sorting turns the insertion order A, T, F into A, F, T.
			temp.Sort();
			string val;
			for( System.Collections.IEnumerator e = temp.GetEnumerator(); e.MoveNext(); )
			{
				val = (string)e.Current;
				value.Add(val);
			}
			return value;
		}

	}

}
