/*
 * Maps day numbers to day names, with 1 as Sunday through 7 as Saturday and 0 as None. It gives
 * either one code's text through the context's messages or every code in order.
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
	public class gxdomainwfday
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfday ()
		{
			domain[(short)1] = "Sunday";
			domain[(short)2] = "Monday";
			domain[(short)3] = "Tuesday";
			domain[(short)4] = "Wednesday";
			domain[(short)5] = "Thursday";
			domain[(short)6] = "Friday";
			domain[(short)7] = "Saturday";
			// Although it is added last, 0 sorts first, so getValues returns 0, 1, 2, up to 7.
			domain[(short)0] = "None";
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
