/*
 * Maps the three subtotal settings Yes, Hidden and No to identical texts; getDescription passes a
 * trimmed key's text to context.GetMessage, and getValues returns the keys in alphabetical order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainqueryviewersubtotals
   {
      static Hashtable domain ;

      static gxdomainqueryviewersubtotals ()
      {
         domain = new Hashtable();
         domain["Yes"] = "Yes";
         domain["Hidden"] = "Hidden";
         domain["No"] = "No";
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
         // Sorted order is Hidden, No, Yes, so the list no longer begins with Yes.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
