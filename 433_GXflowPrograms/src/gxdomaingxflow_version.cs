/*
 * Holds a single string key mapped to the text ID; getDescription trims and looks up a key and
 * passes the result through the context's GetMessage, and getValues returns that one key in a new
 * collection.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomaingxflow_version
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaingxflow_version ()
      {
         domain["10.3.15"] = "ID";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         // Any key other than the stored one, after trimming, finds nothing and yields null.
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
