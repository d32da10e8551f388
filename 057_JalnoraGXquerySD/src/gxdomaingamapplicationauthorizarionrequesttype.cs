/*
 * Holds the two authorization request types, "code" and "token", with their descriptions. The
 * table is filled once in the static constructor and only read afterwards. getDescription turns a
 * code into its text, and getValues lists the codes.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	public class gxdomaingamapplicationauthorizarionrequesttype
	{
		private static System.Collections.Hashtable domain;
		static gxdomaingamapplicationauthorizarionrequesttype()
		{
			domain = new System.Collections.Hashtable();
			domain[(object)("code")] = (object)("Code");
			domain[(object)("token")] = (object)("Token");
		}

		public static string getDescription(IGxContext context,string key)
		{
			string gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm1;
			string gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm2;
			// The key passes through two temporaries only to be trimmed, so the net effect is key
			// = Trim(key).
			gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm1 = (string)(key);
			gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm2 =  gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm1 ;
			gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm2 =StringUtil.Trim( gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm2);
			gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm1 =  (string)(gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm2) ;
			 key =  gxTv_gxdomaingamapplicationauthorizarionrequesttype_Trim_parm1;
			// A code outside the table, such as "Code" with a capital C, looks up null, and that
			// null is what GetMessage receives.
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
