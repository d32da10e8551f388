/*
 * Maps the one OpenId version code "OID20" to its description. The table is built once in the
 * static constructor and is only read by both methods. getDescription resolves a trimmed code to
 * text through the context, and getValues returns the codes, not their descriptions.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxdomaingamautextopenidversions
	{
		private static System.Collections.Hashtable domain;
		static gxdomaingamautextopenidversions()
		{
			domain = new System.Collections.Hashtable();
			domain[(object)("OID20")] = (object)("OpenId 2.0");
		}

		public static string getDescription(IGxContext context,string key)
		{
			string gxTv_gxdomaingamautextopenidversions_Trim_parm1;
			string gxTv_gxdomaingamautextopenidversions_Trim_parm2;
			gxTv_gxdomaingamautextopenidversions_Trim_parm1 = (string)(key);
			gxTv_gxdomaingamautextopenidversions_Trim_parm2 =  gxTv_gxdomaingamautextopenidversions_Trim_parm1 ;
			// After trimming, "OID20 " becomes "OID20" and resolves to "OpenId 2.0".
			gxTv_gxdomaingamautextopenidversions_Trim_parm2 =StringUtil.Trim( gxTv_gxdomaingamautextopenidversions_Trim_parm2);
			gxTv_gxdomaingamautextopenidversions_Trim_parm1 =  (string)(gxTv_gxdomaingamautextopenidversions_Trim_parm2) ;
			 key =  gxTv_gxdomaingamautextopenidversions_Trim_parm1;
			return context.GetMessage( ((string)domain[key]), "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			System.Collections.ArrayList temp =  new System.Collections.ArrayList(domain.Keys);
			temp.Sort();
			string val;
			for( System.Collections.IEnumerator e = temp.GetEnumerator(); e.MoveNext(); )
			{
				val = (string)e.Current;
				// The cast to string holds because only string keys are ever stored in the table.
				value.Add(val);
			}
			return value;
		}

	}

}
