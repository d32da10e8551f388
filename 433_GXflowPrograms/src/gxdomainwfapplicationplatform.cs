/*
 * Maps the platform codes W and S to the names WEB and SD; getDescription trims the code, looks it
 * up and passes the name through the context's GetMessage, and getValues returns the codes sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfapplicationplatform
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfapplicationplatform ()
      {
         domain["W"] = "WEB";
         domain["S"] = "SD";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         value = (String)(domain[StringUtil.Trim( key)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // The default comparer orders the keys, so the result is S then W regardless of insertion
         // order.
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
