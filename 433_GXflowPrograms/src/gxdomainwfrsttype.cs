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
	public class gxdomainwfrsttype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfrsttype ()
		{
			domain["S"] = "SIMPLE";
			domain["I"] = "INHERITABLE";
		}
		public static string getDescription( IGxContext context ,string key )
		{
			// Trimming makes blank-padded codes resolve to the same entries.
			key = StringUtil.Trim(key);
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
