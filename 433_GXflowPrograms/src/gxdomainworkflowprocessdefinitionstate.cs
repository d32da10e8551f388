/*
 * Maps the lowercase states enabled and disabled to ENABLED and DISABLED, resolving the text
 * through context.GetMessage. getValues returns disabled, then enabled.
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
	public class gxdomainworkflowprocessdefinitionstate
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowprocessdefinitionstate ()
		{
			domain["enabled"] = "ENABLED";
			domain["disabled"] = "DISABLED";
		}
		public static string getDescription( IGxContext context ,string key )
		{
			key = StringUtil.Trim(key);
			// Only the lowercase form matches, because trimming keeps case, so "ENABLED" finds no
			// entry.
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
