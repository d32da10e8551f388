using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   /// <summary>
   /// Whether a query element shows subtotals: Yes, Hidden or No, the values the properties
   /// window localizes for it, as the query viewer's subtotals domain has them.
   /// </summary>
   public class gxdomaingxpl_subtotals
   {
      static Hashtable domain ;

      static gxdomaingxpl_subtotals ()
      {
         domain = new Hashtable();
         domain["Yes"] = "Yes";
         domain["Hidden"] = "Hidden";
         domain["No"] = "No";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Lookup is exact-case after trimming: " Yes" finds Yes, but "yes" finds nothing.
         String tKey = StringUtil.Trim(key);
         return context.GetMessage( (string) domain[tKey] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         // Sorting puts Hidden first, then No, Yes, not the insertion order Yes, Hidden, No.
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
