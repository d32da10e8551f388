/*
 * Maps timer types to texts, with W for WARNING, D for DEADLINE and an empty key for NONE.
 * getDescription trims the key, then resolves the stored text through the context's messages.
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
	public class gxdomainwftimertype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwftimertype ()
		{
			domain[""] = "NONE";
			domain["W"] = "WARNING";
			domain["D"] = "DEADLINE";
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
			// The empty key is a real entry, so the returned collection holds three values, not
			// two.
			foreach(string item in list)
				value.Add(item);
			return value;
		}
	}
}
