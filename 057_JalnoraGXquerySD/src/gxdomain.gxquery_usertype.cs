/*
 * Maps three user role names to codes "1" to "3"; getDescription passes the code of a trimmed role
 * name to the context's message lookup, and getValues lists the role names.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryusertype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryusertype ()
		{
			domain["GXqueryAdministrator"] = "1" ;
			domain["MetadataAdministrator"] = "2" ;
			domain["SimpleUser"] = "3" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxqueryusertype_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryusertype_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorted order is GXqueryAdministrator, MetadataAdministrator, SimpleUser.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
