/*
 * Keeps four axis ordering names whose text equals the key, returning a trimmed key's text through
 * context.GetMessage and the key list in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainqueryvieweraxisordertype
   {
      static Hashtable domain ;

      static gxdomainqueryvieweraxisordertype ()
      {
         domain = new Hashtable();
         domain["None"] = "None";
         domain["Ascending"] = "Ascending";
         domain["Descending"] = "Descending";
         domain["Custom"] = "Custom";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // The lookup is case-sensitive, so a key such as "ascending" in lower case finds no entry
         // and the table gives null.
         String tKey = StringUtil.Trim(key);
         return context.GetMessage( (string) domain[tKey] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         // Sorting yields Ascending, Custom, Descending, None.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
