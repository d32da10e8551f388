/*
 * Maps the keys Rows and Columns to the longer texts "Rows area" and "Columns area";
 * getDescription returns a trimmed key's text through context.GetMessage, and getValues returns
 * the keys, not those texts.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainqueryviewershowdatalabelsin
   {
      static Hashtable domain ;

      static gxdomainqueryviewershowdatalabelsin ()
      {
         domain = new Hashtable();
         domain["Rows"] = "Rows area";
         domain["Columns"] = "Columns area";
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
         // Sorting puts Columns before Rows, reversing the insertion order.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
