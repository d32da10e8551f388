/*
 * Maps the time unit letters D, M, H and S to Days, Minutes, Hours and Seconds. getDescription
 * trims the letter and resolves its text, and getValues returns D, H, M, S.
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
	public class gxdomainwftimunt
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwftimunt ()
		{
			domain["D"] = "Days";
			domain["M"] = "Minutes";
			domain["H"] = "Hours";
			domain["S"] = "Seconds";
		}
		public static string getDescription( IGxContext context ,string key )
		{
			// Lookup is exact after trimming, so "d" or "Day" finds nothing.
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
