/*
 * Maps the task application mode codes E, P and C to EXECUTE, PREVIEW and CONSULT; getDescription
 * trims a code and resolves its text through the context's GetMessage, and getValues returns the
 * codes sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwftaskapplicationtype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwftaskapplicationtype ()
      {
         domain["E"] = "EXECUTE";
         domain["P"] = "PREVIEW";
         domain["C"] = "CONSULT";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         // Unknown or lowercase codes find no entry and give null.
         value = (String)(domain[StringUtil.Trim( key)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // Sorting turns the insertion order E, P, C into C, E, P.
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
