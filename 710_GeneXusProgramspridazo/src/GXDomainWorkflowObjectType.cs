/*
 * Translates workflow object-type codes 0 to 10 between short numbers and upper-case names. The
 * static constructor fills the forward table, which getDescription and getValues read. getValue
 * lazily builds the reverse table under a lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.pridazo {
   public class gxdomainworkflowobjecttype
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainworkflowobjecttype ()
      {
         domain[(short)(1)] = "WORKITEM" ;
         domain[(short)(2)] = "PROCESS_DEFINITION" ;
         domain[(short)(3)] = "PROCESS_INSTANCE" ;
         domain[(short)(4)] = "APPLICATION_DATA" ;
         domain[(short)(5)] = "SERVER" ;
         domain[(short)(6)] = "DOCUMENT_INSTANCE" ;
         domain[(short)(7)] = "DOCUMENT" ;
         domain[(short)(8)] = "EVENT" ;
         domain[(short)(9)] = "USER" ;
         domain[(short)(10)] = "ACTIVITY" ;
         // BASE is inserted last, but getValues sorts the keys, so 0 still comes first.
         domain[(short)(0)] = "BASE" ;
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         String value;
         // The lookup needs a short key, and a missing code returns an empty string.
         value = (String)domain[key] ?? "";
         return (value) ;
      }

      public static GxSimpleCollection<short> getValues()
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting compares the boxed shorts numerically, giving 0, 1, …, 9, 10 rather than the
         // text order 0, 1, 10, 2.
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["WORKITEM"] = (short)(1);
            domainMap["PROCESS_DEFINITION"] = (short)(2);
            domainMap["PROCESS_INSTANCE"] = (short)(3);
            domainMap["APPLICATION_DATA"] = (short)(4);
            domainMap["SERVER"] = (short)(5);
            domainMap["DOCUMENT_INSTANCE"] = (short)(6);
            domainMap["DOCUMENT"] = (short)(7);
            domainMap["EVENT"] = (short)(8);
            domainMap["USER"] = (short)(9);
            domainMap["ACTIVITY"] = (short)(10);
            domainMap["BASE"] = (short)(0);
         }
         // An unmatched name leaves null, and the unboxing cast then throws. Matching is
         // case-sensitive, so "event" fails where "EVENT" gives 8.
         return (short)domainMap[key] ;
      }

   }

}
