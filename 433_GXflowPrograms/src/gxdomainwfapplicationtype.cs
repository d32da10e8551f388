/*
 * Maps one-letter application type codes to type names; getDescription resolves a trimmed code
 * through the context's GetMessage, and getValues returns all the codes in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfapplicationtype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfapplicationtype ()
      {
         domain["F"] = "FORM";
         domain["S"] = "SCRIPT";
         domain["R"] = "RULE";
         domain["D"] = "DYNAMIC_FORM";
         domain["A"] = "DYNAMIC_FORM_APPLICATION_DATA";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         // The lookup is case-sensitive, so a lowercase f does not match F and yields null.
         value = (String)(domain[StringUtil.Trim( key)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // Example: inserted as F, S, R, D, A, the keys come back sorted as A, D, F, R, S.
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
