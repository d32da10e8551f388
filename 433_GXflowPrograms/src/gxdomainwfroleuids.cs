/*
 * Maps fixed GUID strings to role names in a static table that the static constructor builds once;
 * getDescription trims a GUID string, looks it up and passes the role name through the context's
 * GetMessage, and getValues returns all the GUID strings sorted.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfroleuids
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfroleuids ()
      {
         domain["9b4dc916-1019-4af2-958c-c433dd45e2b1"] = "NULL";
         domain["0052c515-3d6f-4aca-a237-6fea92679131"] = "PUBLIC";
         domain["848c63b0-c443-44b6-bdbe-b0d653e2b3af"] = "MANAGER";
         domain["ebf1d42e-e316-4c22-8f9d-55933f86a678"] = "ADMINISTRATOR";
         domain["0c36e227-7ad4-471c-820c-d2437a4ec704"] = "PROTOTYPER";
         domain["ac3755a7-0f37-487e-a5fc-78f9565af24d"] = "SECURITY_ ADMINISTRATOR";
         domain["e3dd98ff-7dad-4808-88f4-bd0a2258e157"] = "MANAGER_ READ_ ONLY";
         domain["2a056983-867d-46ac-af50-079fd66d4586"] = "FORM_DESIGNER";
         domain["5f93932b-ac3f-48dc-a20f-660bfb8d670b"] = "BACKEND_ADMINISTRATOR";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         // The lookup compares the whole string exactly, so a GUID written in uppercase or wrapped
         // in braces does not match and yields null.
         value = (String)(domain[StringUtil.Trim( key)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // The GUID strings are ordered as text, so the result order has no link to the role
         // names.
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
