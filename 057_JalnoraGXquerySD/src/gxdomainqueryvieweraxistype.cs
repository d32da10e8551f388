/*
 * Holds five axis placement names, Row, Column, Page, Data and NotShow, each with itself as text;
 * getDescription trims the key and passes its text to context.GetMessage, and getValues lists the
 * keys sorted.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainqueryvieweraxistype
   {
      static Hashtable domain ;

      static gxdomainqueryvieweraxistype ()
      {
         domain = new Hashtable();
         domain["Row"] = "Row";
         domain["Column"] = "Column";
         domain["Page"] = "Page";
         domain["Data"] = "Data";
         domain["NotShow"] = "NotShow";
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
         // Sorted output is Column, Data, NotShow, Page, Row, so Row, inserted first, ends up
         // last.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
