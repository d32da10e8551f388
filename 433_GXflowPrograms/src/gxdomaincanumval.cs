/*
 * Maps the string codes CAApp and CAContent to descriptions; getDescription trims the key, looks
 * it up and passes the stored text through the context's GetMessage, and getValues returns both
 * codes sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomaincanumval
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaincanumval ()
      {
         domain["CAApp"] = "Application";
         domain["CAContent"] = "Content";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         // Only the ends of the key are trimmed and the Hashtable lookup is case-sensitive, so a
         // differently cased or unknown key gives null.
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
