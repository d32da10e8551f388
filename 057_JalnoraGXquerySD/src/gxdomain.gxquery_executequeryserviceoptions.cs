/*
 * Maps three font option names (FontFamily, FontSize, FontColor) to codes "1" to "3". The static
 * constructor fills the table once before either method runs; getDescription resolves a trimmed
 * name through the context's messages, and getValues returns the names sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD {
	public class gxdomaingxqueryexecutequeryserviceoptions
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxqueryexecutequeryserviceoptions ()
		{
			domain["FontFamily"] = "1" ;
			domain["FontSize"] = "2" ;
			domain["FontColor"] = "3" ;
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			String gxTv_gxdomaingxqueryexecutequeryserviceoptions_Key = StringUtil.Trim( key);
			return context.GetMessage( (string) domain[gxTv_gxdomaingxqueryexecutequeryserviceoptions_Key] , "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			ArrayList tempArray = new ArrayList(domain.Keys);
			tempArray.Sort();
			// Order is by name text: FontColor, FontFamily, FontSize.
			foreach (string itemValue in tempArray) value.Add( itemValue );
			return value;
		}
	}
}
