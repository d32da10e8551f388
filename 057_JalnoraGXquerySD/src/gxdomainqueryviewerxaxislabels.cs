/*
 * Maps two label orientations, Horizontally and Vertically, to identical texts; getDescription
 * passes a trimmed key's text to context.GetMessage and getValues returns both keys sorted,
 * Horizontally first.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainqueryviewerxaxislabels
   {
      static Hashtable domain ;

      static gxdomainqueryviewerxaxislabels ()
      {
         domain = new Hashtable();
         domain["Horizontally"] = "Horizontally";
         domain["Vertically"] = "Vertically";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A key that differs only in case, such as "vertically", finds no entry after trimming,
         // and null comes back from the table.
         String tKey = StringUtil.Trim(key);
         return context.GetMessage( (string) domain[tKey] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
