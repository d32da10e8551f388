/*
 * Maps the recipient positions TO, CC and BC to texts. The key BC carries the text BCC, so a
 * caller passes BC and getDescription resolves BCC. getValues lists BC, CC, TO.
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
	public class gxdomainwfrecipientposition
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfrecipientposition ()
		{
			domain["TO"] = "TO";
			domain["CC"] = "CC";
			domain["BC"] = "BCC";
		}
		public static string getDescription( IGxContext context ,string key )
		{
			key = StringUtil.Trim(key);
			// Trimming first lets a padded key such as "TO " find its entry.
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
