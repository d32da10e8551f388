/*
 * Holds a single long constant, 50, paired with the text AppDataShortValueLength. getValues
 * returns just that number, and getDescription resolves its text through the context's messages.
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
	public class gxdomainwfnumconstants
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfnumconstants ()
		{
			domain[(long)50] = "AppDataShortValueLength";
		}
		public static string getDescription( IGxContext context ,long key )
		{
			// Only a long key of 50 matches, since the boxed long passed in must equal the stored
			// boxed long.
			return (string)context.GetMessage( (string)domain[key] ,"");
		}
		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList list = new ArrayList(domain.Keys);
			list.Sort();
			foreach(long item in list)
				value.Add(item);
			return value;
		}
	}
}
