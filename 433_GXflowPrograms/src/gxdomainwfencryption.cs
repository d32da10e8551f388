/*
 * Holds one string key mapped to the text KEY; getDescription trims a key, looks it up and passes
 * the result through the context's GetMessage, and getValues returns that single key in a new
 * collection.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfencryption
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfencryption ()
      {
         domain["00000000000000000000000000000000"] = "KEY";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         // Only an exact match of the stored key after trimming finds an entry; anything else
         // gives null.
         value = (String)(domain[StringUtil.Trim( key)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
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
