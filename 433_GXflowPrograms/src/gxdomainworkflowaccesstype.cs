/*
 * Maps access type letters to texts, U to USER_INTERFACE_AND_API and A to API_ONLY. getDescription
 * trims and looks up the letter, then resolves the text through context.GetMessage.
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
	public class gxdomainworkflowaccesstype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowaccesstype ()
		{
			domain["U"] = "USER_INTERFACE_AND_API";
			domain["A"] = "API_ONLY";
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
			// Sorting the copied keys returns A before U, even though U was added first.
			list.Sort();
			foreach(string item in list)
				value.Add(item);
			return value;
		}
	}
}
