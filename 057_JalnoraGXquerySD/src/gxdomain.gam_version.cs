/*
 * Maps one version key to a label and serves it two ways: getDescription passes the label for a
 * trimmed key to the context's message lookup, and getValues returns the keys sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingamversion
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingamversion ()
		{
			domain["3.0.5"] = "Currrent Version" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// Lookup is exact and case-sensitive after trimming, so an unknown key reads as null
			// from the table.
			String gxTv_gxdomaingamversion_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingamversion_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
