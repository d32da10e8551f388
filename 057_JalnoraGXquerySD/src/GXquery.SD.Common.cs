/*
 * Maps the short codes 1 through 7 to fixed action words and exposes them two ways: getDescription
 * passes the word for one code to context.GetMessage, and getValues lists every code in ascending
 * numeric order, 1 to 7.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainworkflowactionperformed
   {
      static Hashtable domain ;

      static gxdomainworkflowactionperformed ()
      {
         domain = new Hashtable();
         // Keys are boxed as short so that getDescription's short parameter, also boxed as short
         // when indexing, matches them; a boxed int 1 would not find this entry.
         domain[(short)1] = "NEW";
         domain[(short)2] = "UPDATE";
         domain[(short)3] = "DELETE";
         domain[(short)4] = "READ";
         domain[(short)5] = "CHECK_IN";
         domain[(short)6] = "CHECK_OUT";
         domain[(short)7] = "UNDO_CHECK_OUT";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         return context.GetMessage( (string) domain[key] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         list.Sort();
         foreach (short item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
