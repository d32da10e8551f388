/*
 * Maps activity class codes to texts from NORMAL to EMBEDDED_SUBPROCESS. getDescription resolves a
 * code's text through the context's messages, and getValues lists the codes in ascending order.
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
	public class gxdomainworkflowactivityclass
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowactivityclass ()
		{
			domain[(short)1] = "NORMAL";
			domain[(short)2] = "BATCH";
			domain[(short)3] = "SUBPROCESS";
			domain[(short)4] = "ROUTE";
			// No entry uses 5, so getValues returns 1, 2, 3, 4, 6, 7, 8, and getDescription with 5
			// passes null to GetMessage.
			domain[(short)6] = "EVENT";
			domain[(short)7] = "GATEWAY";
			domain[(short)8] = "EMBEDDED_SUBPROCESS";
		}
		public static string getDescription( IGxContext context ,short key )
		{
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
