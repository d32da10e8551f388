/*
 * Maps the single-letter subscription status codes to descriptions, which are passed through the
 * context's message lookup, and lists the codes in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Application;
namespace Jalnora.Security.API.MySQL
{
   public class gxdomaingameventsubscriptionstatus
   {
	   static Hashtable domain = new Hashtable() {{"u", "Unsubscribed"},{"s", "Subscribed"}};
	   public static string getDescription(IGxContext context, string key)
	   {
		   // Trimming lets a padded key such as "s " still match; an unknown key gives null from
		   // the Hashtable.
		   string sKey = GeneXus.Utils.StringUtil.Trim( key);
		   return context.GetMessage( ((string)domain[sKey]), "")  ;
	   }

	   public static GeneXus.Utils.GxSimpleCollection<string> getValues()
	   {
		   GeneXus.Utils.GxSimpleCollection<string> gxdomainvalues = new GeneXus.Utils.GxSimpleCollection<string>();
		   System.Collections.ArrayList sortedValues = new System.Collections.ArrayList(domain.Keys);
		   // Hashtable key order is unspecified, so sorting yields a stable "s", "u" order.
		   sortedValues.Sort();
		   foreach (string value_ in sortedValues)
		   {
			   gxdomainvalues.Add(value_);
		   }
		   return gxdomainvalues;
	   }
   }

}
