/*
 * Maps the numeric codes 1 to 3 to the texts READ, WRITE and READ/WRITE. It resolves a code's text
 * through the context's messages and lists the codes in ascending order.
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
	public class gxdomaincatypaud
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincatypaud ()
		{
			// Keys are boxed as short, because an int key would never equal the short that
			// getDescription passes in.
			domain[(short)1] = "READ";
			domain[(short)2] = "WRITE";
			domain[(short)3] = "READ/WRITE";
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
