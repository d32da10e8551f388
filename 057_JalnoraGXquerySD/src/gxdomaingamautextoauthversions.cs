/*
 * Maps the single OAuth version code "OAUTH20" to its description and exposes that code as a
 * one-item list. The static constructor fills the table before first use. getDescription trims the
 * code and looks it up, and getValues copies the sorted keys.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxdomaingamautextoauthversions
	{
		private static System.Collections.Hashtable domain;
		static gxdomaingamautextoauthversions()
		{
			domain = new System.Collections.Hashtable();
			domain[(object)("OAUTH20")] = (object)("Oauth 2.0");
		}

		public static string getDescription(IGxContext context,string key)
		{
			string gxTv_gxdomaingamautextoauthversions_Trim_parm1;
			string gxTv_gxdomaingamautextoauthversions_Trim_parm2;
			gxTv_gxdomaingamautextoauthversions_Trim_parm1 = (string)(key);
			gxTv_gxdomaingamautextoauthversions_Trim_parm2 =  gxTv_gxdomaingamautextoauthversions_Trim_parm1 ;
			gxTv_gxdomaingamautextoauthversions_Trim_parm2 =StringUtil.Trim( gxTv_gxdomaingamautextoauthversions_Trim_parm2);
			gxTv_gxdomaingamautextoauthversions_Trim_parm1 =  (string)(gxTv_gxdomaingamautextoauthversions_Trim_parm2) ;
			 key =  gxTv_gxdomaingamautextoauthversions_Trim_parm1;
			// Any key other than "OAUTH20" after trimming, including lowercase "oauth20", looks up
			// null before GetMessage is called.
			return context.GetMessage( ((string)domain[key]), "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			// With only one key in the table, the result is a single-element collection holding
			// "OAUTH20".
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
