/*
 * Maps the two web service version codes, "GAM10" and "GAM20", to version labels and lists the
 * codes. Both methods read the one static table filled by the static constructor. getDescription
 * trims its argument before the lookup, and getValues returns the keys in sorted order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxdomaingamautextwebserviceversions
	{
		private static System.Collections.Hashtable domain;
		static gxdomaingamautextwebserviceversions()
		{
			domain = new System.Collections.Hashtable();
			domain[(object)("GAM10")] = (object)("Version 1.0");
			domain[(object)("GAM20")] = (object)("Version 2.0");
		}

		public static string getDescription(IGxContext context,string key)
		{
			string gxTv_gxdomaingamautextwebserviceversions_Trim_parm1;
			string gxTv_gxdomaingamautextwebserviceversions_Trim_parm2;
			gxTv_gxdomaingamautextwebserviceversions_Trim_parm1 = (string)(key);
			gxTv_gxdomaingamautextwebserviceversions_Trim_parm2 =  gxTv_gxdomaingamautextwebserviceversions_Trim_parm1 ;
			gxTv_gxdomaingamautextwebserviceversions_Trim_parm2 =StringUtil.Trim( gxTv_gxdomaingamautextwebserviceversions_Trim_parm2);
			gxTv_gxdomaingamautextwebserviceversions_Trim_parm1 =  (string)(gxTv_gxdomaingamautextwebserviceversions_Trim_parm2) ;
			 key =  gxTv_gxdomaingamautextwebserviceversions_Trim_parm1;
			// For "GAM20" this returns what GetMessage yields for "Version 2.0", while an
			// unmatched code hands GetMessage a null.
			return context.GetMessage( ((string)domain[key]), "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			// Hashtable key order is unspecified, so the copy is sorted to give "GAM10" then
			// "GAM20" on every call.
			System.Collections.ArrayList temp =  new System.Collections.ArrayList(domain.Keys);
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
