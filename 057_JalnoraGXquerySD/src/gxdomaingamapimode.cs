/*
 * Maps four fixed mode codes to display descriptions and lists those codes. A static constructor
 * fills the shared table once, before either method can run. getDescription trims the incoming
 * code and looks up its text, while getValues returns the codes themselves in sorted order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxdomaingamapimode
	{
		private static System.Collections.Hashtable domain;
		static gxdomaingamapimode()
		{
			// Keys are matched exactly and case-sensitively, so "ins" finds nothing.
			domain = new System.Collections.Hashtable();
			domain[(object)("INS")] = (object)("Insert");
			domain[(object)("UPD")] = (object)("Update");
			domain[(object)("DLT")] = (object)("Delete");
			domain[(object)("DSP")] = (object)("Display");
		}

		public static string getDescription(IGxContext context,string key)
		{
			string gxTv_gxdomaingamapimode_Trim_parm1;
			string gxTv_gxdomaingamapimode_Trim_parm2;
			gxTv_gxdomaingamapimode_Trim_parm1 = (string)(key);
			gxTv_gxdomaingamapimode_Trim_parm2 =  gxTv_gxdomaingamapimode_Trim_parm1 ;
			// Trimming lets padded input such as " UPD " resolve to "Update".
			gxTv_gxdomaingamapimode_Trim_parm2 =StringUtil.Trim( gxTv_gxdomaingamapimode_Trim_parm2);
			gxTv_gxdomaingamapimode_Trim_parm1 =  (string)(gxTv_gxdomaingamapimode_Trim_parm2) ;
			 key =  gxTv_gxdomaingamapimode_Trim_parm1;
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
				value.Add(val);
			}
			return value;
		}

	}

}
