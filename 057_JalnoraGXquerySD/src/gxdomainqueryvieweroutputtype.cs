/*
 * Maps four output kinds, PivotTable, Table, Chart and Default, to identical texts; getDescription
 * passes a trimmed key's text to context.GetMessage and getValues returns the keys sorted.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainqueryvieweroutputtype
   {
      static Hashtable domain ;

      static gxdomainqueryvieweroutputtype ()
      {
         domain = new Hashtable();
         domain["PivotTable"] = "PivotTable";
         domain["Table"] = "Table";
         domain["Chart"] = "Chart";
         domain["Default"] = "Default";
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
         // Sorted result is Chart, Default, PivotTable, Table; "PivotTable" precedes "Table"
         // because P comes before T.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
