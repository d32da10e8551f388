/*
 * Maps six single-letter keys to codes "1" to "6"; getDescription looks up a trimmed letter and
 * hands its code to the context's message lookup, and getValues returns the letters.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxquerygxtype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxquerygxtype ()
		{
			domain["I"] = "1" ;
			domain["R"] = "2" ;
			domain["C"] = "3" ;
			domain["D"] = "4" ;
			domain["T"] = "5" ;
			domain["B"] = "6" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxquerygxtype_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxquerygxtype_Key] , "");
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
