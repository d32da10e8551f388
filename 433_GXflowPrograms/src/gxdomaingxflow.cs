/*
 * Holds four decimal codes with a text for each. getDescription turns a code into text through
 * context.GetMessage, and getValues lists the codes sorted ascending, here 13, 18, 23, 121.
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
	public class gxdomaingxflow
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingxflow ()
		{
			// The m suffix stores the keys as decimal, which both the decimal parameter of
			// getDescription and the decimal cast in getValues need.
			domain[121m] = "PRODUCT_ ID";
			domain[18m] = "VERSION_ ID";
			domain[13m] = "TRIAL_ VERSION_ ID";
			domain[23m] = "TRIAL_ PRODUCT_ ID";
		}
		public static string getDescription( IGxContext context ,decimal key )
		{
			return (string)context.GetMessage( (string)domain[key] ,"");
		}
		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList list = new ArrayList(domain.Keys);
			list.Sort();
			foreach(decimal item in list)
				value.Add(item);
			return value;
		}
	}
}
