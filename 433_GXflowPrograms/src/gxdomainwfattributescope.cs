/*
 * Maps the scope codes 0, 1 and 2 to LOCAL, HIERARCHY and GLOBAL; getDescription resolves one
 * short code through the context's GetMessage, and getValues returns the codes in ascending order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfattributescope
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfattributescope ()
      {
         domain[(short)0] = "LOCAL";
         domain[(short)1] = "HIERARCHY";
         domain[(short)2] = "GLOBAL";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         String value;
         // The short parameter matches the boxed short keys; any code outside 0 to 2 gives null.
         value = (String)(domain[key]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
