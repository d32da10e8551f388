/*
 * Keeps three short codes for notification templates, 1 to 3, each with a text that getDescription
 * passes to context.GetMessage. getValues returns the codes sorted as 1, 2, 3.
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
	public class gxdomainwfnotificationtemplates
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfnotificationtemplates ()
		{
			domain[(short)1] = "PASSWORD_ RECOVERY";
			domain[(short)2] = "NEW_ TASK";
			domain[(short)3] = "NEW_ BUSINESS_ PROCESS_ DEPLOYMENT";
		}
		public static string getDescription( IGxContext context ,short key )
		{
			// A code outside 1 to 3 makes the Hashtable lookup give null, which is passed on to
			// GetMessage as is.
			return (string)context.GetMessage( (string)domain[key] ,"");
		}
		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList list = new ArrayList(domain.Keys);
			list.Sort();
			foreach(short item in list)
				value.Add(item);
			return value;
		}
	}
}
