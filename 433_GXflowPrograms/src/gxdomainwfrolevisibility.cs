/*
 * Maps the visibility codes A, T, R and N to All, Task_Roles, Specified_Roles and None;
 * getDescription trims a code and resolves its text through the context's GetMessage, and
 * getValues returns the codes sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfrolevisibility
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfrolevisibility ()
      {
         domain["A"] = "All";
         domain["T"] = "Task_Roles";
         domain["R"] = "Specified_Roles";
         domain["N"] = "None";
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
         // Example: inserted as A, T, R, N, the keys come back as A, N, R, T.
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
