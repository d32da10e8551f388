/*
 * Maps seven two-letter operator names, EQ through IN, to codes "1" to "7", with one shared static
 * table filled on first use and read by both methods.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryoperator
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryoperator ()
		{
			domain["EQ"] = "1" ;
			domain["LT"] = "2" ;
			domain["GT"] = "3" ;
			domain["LE"] = "4" ;
			domain["GE"] = "5" ;
			domain["NE"] = "6" ;
			domain["IN"] = "7" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxqueryoperator_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryoperator_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			// Sorted order EQ, GE, GT, IN, LE, LT, NE differs from code order, so a name's place
			// in the list says nothing about its code.
			tempArray.Sort();
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
