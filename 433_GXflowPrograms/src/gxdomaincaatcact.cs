/*
 * Maps the short codes 1 to 6 to action names in a static table that the static constructor fills
 * once; getDescription resolves one code through the context's GetMessage, and getValues lists all
 * the codes in ascending order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomaincaatcact
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaincaatcact ()
      {
         domain[(short)1] = "Insert";
         domain[(short)2] = "Update";
         domain[(short)3] = "Delete";
         domain[(short)4] = "Read";
         domain[(short)5] = "Check In";
         domain[(short)6] = "Check Out";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         String value;
         // The keys are stored as boxed shorts, so this short key matches them; a code outside 1
         // to 6 gives null.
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
