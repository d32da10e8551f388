/*
 * Maps the preference type codes U and S to USER and SERVER; getDescription trims a code and
 * resolves its text through the context's GetMessage, and getValues returns the codes sorted as S
 * then U.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfpreftype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfpreftype ()
      {
         domain["U"] = "USER";
         domain["S"] = "SERVER";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         // A code other than U or S, including a lowercase one, finds no entry, and null is passed
         // on.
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
