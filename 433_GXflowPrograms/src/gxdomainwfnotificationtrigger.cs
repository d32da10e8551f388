/*
 * Maps notification trigger codes 1 to 5 to texts such as NEW, UPDATE and DELETE. getDescription
 * resolves one code's text through the context's messages, and getValues lists the codes.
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
	public class gxdomainwfnotificationtrigger
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfnotificationtrigger ()
		{
			domain[(short)5] = "NEW_ VERSION";
			domain[(short)4] = "STATE_ CHANGE";
			domain[(short)2] = "UPDATE";
			domain[(short)1] = "NEW";
			domain[(short)3] = "DELETE";
		}
		public static string getDescription( IGxContext context ,short key )
		{
			return (string)context.GetMessage( (string)domain[key] ,"");
		}
		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList list = new ArrayList(domain.Keys);
			// The keys went in as 5, 4, 2, 1, 3, but sorting a copy of them yields 1, 2, 3, 4, 5
			// and leaves the table itself untouched.
			list.Sort();
			foreach(short item in list)
				value.Add(item);
			return value;
		}
	}
}
