/*
 * Maps role codes to role texts, with 0 as PUBLIC and the codes 9991 and 9993 to 9999 for named
 * roles such as MANAGER and ADMINISTRATOR. getDescription resolves a code's text, and getValues
 * lists the codes.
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
	public class gxdomainwfrolcod
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfrolcod ()
		{
			domain[(short)0] = "PUBLIC";
			domain[(short)9998] = "MANAGER";
			domain[(short)9999] = "ADMINISTRATOR";
			domain[(short)9997] = "MANAGER_READ_ONLY";
			domain[(short)9996] = "SECURITY_ADMINISTRATOR";
			domain[(short)9991] = "SUPER_ ADMINISTRATOR";
			domain[(short)9995] = "PROTOTYPER";
			domain[(short)9994] = "BACKEND_ADMINISTRATOR";
			domain[(short)9993] = "FORM_DESIGNER";
		}
		public static string getDescription( IGxContext context ,short key )
		{
			return (string)context.GetMessage( (string)domain[key] ,"");
		}
		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList list = new ArrayList(domain.Keys);
			// The entries are inserted out of order, but sorting gives 0, 9991, 9993, 9994, 9995,
			// 9996, 9997, 9998, 9999. 9992 is not a key.
			list.Sort();
			foreach(short item in list)
				value.Add(item);
			return value;
		}
	}
}
