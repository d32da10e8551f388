/*
 * Maps short codes 0 to 3 to device platform names; getDescription passes the name for a code to
 * context.GetMessage, and getValues lists 0, 1, 2, 3 in numeric order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainsmartdevicetype
   {
      static Hashtable domain ;

      static gxdomainsmartdevicetype ()
      {
         domain = new Hashtable();
         domain[(short)0] = "iOS";
         domain[(short)1] = "Android";
         domain[(short)2] = "Blackberry";
         domain[(short)3] = "WPhone";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // A code outside 0 to 3, for example 4, finds no entry, and null is handed to GetMessage.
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
