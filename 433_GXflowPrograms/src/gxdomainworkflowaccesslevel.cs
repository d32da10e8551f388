/*
 * Maps the access level codes 0 to 3 to NULL, LOW, MEDIUM and HIGH; getDescription resolves a
 * short code through the context's GetMessage, and getValues returns all the codes in ascending
 * order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainworkflowaccesslevel
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainworkflowaccesslevel ()
      {
         domain[(short)1] = "LOW";
         domain[(short)2] = "MEDIUM";
         domain[(short)3] = "HIGH";
         domain[(short)0] = "NULL";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         String value;
         value = (String)(domain[key]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Code 0 was inserted last, but the numeric sort puts it first, giving 0, 1, 2, 3.
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
