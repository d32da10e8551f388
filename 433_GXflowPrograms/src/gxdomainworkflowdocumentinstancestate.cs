/*
 * Maps dotted document instance states such as open.checked_out to texts. getDescription trims the
 * key before an exact lookup, and getValues returns the state keys sorted.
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
	public class gxdomainworkflowdocumentinstancestate
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowdocumentinstancestate ()
		{
			domain["open.checked_in"] = "OPEN_CHECKED_IN";
			domain["open.checked_out"] = "OPEN_CHECKED_OUT";
			domain["closed"] = "CLOSED";
			// open and closed are keys of their own. Lookup is exact, so open.checked_in never
			// falls back to the open entry.
			domain["open"] = "OPEN";
		}
		public static string getDescription( IGxContext context ,string key )
		{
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
