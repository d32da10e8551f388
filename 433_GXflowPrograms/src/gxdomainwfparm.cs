/*
 * Maps the one-letter parameter directions I, O and B to IN, OUT and INOUT. getDescription trims
 * the letter before lookup, and getValues returns the letters sorted as B, I, O.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	public class gxdomainwfparm
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfparm ()
		{
			domain["I"] = "IN";
			domain["O"] = "OUT";
			domain["B"] = "INOUT";
		}
		public static string getDescription( IGxContext context ,string key )
		{
			// A lowercase "i" does not match, since the lookup is case-sensitive.
			key = StringUtil.Trim(key);
			return (string)context.GetMessage( (string)domain[key] ,"");
		}
		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList list = new ArrayList(domain.Keys);
			list.Sort();
			foreach(string item in list)
				value.Add(item);
			return value;
		}
	}
}
