/*
 * Holds a single short code, 8, with the text "Size"; getDescription looks a code up through
 * context.GetMessage and getValues returns a one-item list containing 8.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainrecentlinksoptions
   {
      static Hashtable domain ;

      static gxdomainrecentlinksoptions ()
      {
         domain = new Hashtable();
         // The (short) cast matters because getDescription's short key boxes as short; a boxed int
         // 8 would not equal this key.
         domain[(short)8] = "Size";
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
