/*
 * Maps call target size codes to their display texts for lookup and listing. A static constructor
 * fills one shared table before first use. getDescription trims the key and sends the stored text
 * through context.GetMessage. getValues returns the codes, not the texts, in sorted order: Large,
 * Medium, Small.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaincalltargetsize
	{
		private static Hashtable domain;
		static gxdomaincalltargetsize ()
		{
			domain = new Hashtable();
			domain[(object)(StringUtil.Trim("Small"))] = "Small";
			domain[(object)(StringUtil.Trim("Medium"))] = "Medium";
			domain[(object)(StringUtil.Trim("Large"))] = "Large";
		}
		public static string getDescription(IGxContext context, string key)
		{
			string skey = "";
			skey = StringUtil.Trim(key);
			return (String) context.GetMessage( (String) domain[skey] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
			ArrayList sortedKeys = new ArrayList (domain.Keys);
			sortedKeys.Sort();
			foreach(string gxdictvalues in sortedKeys)
			{
				 gxcolvalues.Add(gxdictvalues);
			}
			return gxcolvalues;
		}
	}
}
