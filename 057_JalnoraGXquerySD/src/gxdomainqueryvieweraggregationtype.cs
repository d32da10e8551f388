/*
 * Holds the five aggregation names Sum, Count, Average, Max and Min, each with itself as text;
 * getDescription trims the key and passes its text to context.GetMessage, while getValues lists
 * the keys sorted.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainqueryvieweraggregationtype
   {
      static Hashtable domain ;

      static gxdomainqueryvieweraggregationtype ()
      {
         domain = new Hashtable();
         domain["Sum"] = "Sum";
         domain["Count"] = "Count";
         domain["Average"] = "Average";
         domain["Max"] = "Max";
         domain["Min"] = "Min";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String tKey = StringUtil.Trim(key);
         return context.GetMessage( (string) domain[tKey] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         // Alphabetical sorting reorders them to Average, Count, Max, Min, Sum, unlike the
         // insertion order above.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
