/*
 * Maps the recipient type letters U, R and E to USER, ROLE and EMAIL, resolving a letter's text
 * through the context's messages. getValues returns the letters sorted as E, R, U.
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
	public class gxdomainwfrecipienttype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfrecipienttype ()
		{
			domain["U"] = "USER";
			domain["R"] = "ROLE";
			domain["E"] = "EMAIL";
		}
		public static string getDescription( IGxContext context ,string key )
		{
			key = StringUtil.Trim(key);
			// An unknown or lowercase letter finds no entry, so GetMessage receives null.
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
