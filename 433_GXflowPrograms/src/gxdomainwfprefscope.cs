/*
 * Maps three preference scope keys, GLOBAL, INBOX and INBOXSUMMARY, each to identical text;
 * getDescription trims a key and passes its text through the context's GetMessage, and getValues
 * returns the keys sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfprefscope
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfprefscope ()
      {
         domain["GLOBAL"] = "GLOBAL";
         domain["INBOX"] = "INBOX";
         domain["INBOXSUMMARY"] = "INBOXSUMMARY";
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
         // Sorting gives GLOBAL, INBOX, INBOXSUMMARY, because a string that is a prefix of another
         // sorts before it.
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
