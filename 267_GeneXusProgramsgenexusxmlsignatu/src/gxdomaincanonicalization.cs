/*
 * Holds the allowed canonicalization values as static lookup tables. getDescription maps a trimmed
 * key to its text in domain, getValues returns the domain keys sorted, and getValue maps an exact
 * key through a second table built on first use.
 */
using System;
   using System.Collections;
   using GeneXus.Application;
   using GeneXus.Utils;
   using System.Runtime.CompilerServices;

namespace GeneXus.Programs.genexusxmlsignature
{
      public class  gxdomaincanonicalization
      {
      /// <summary>
      /// Filled once by the static constructor. Hashtable.Add throws on a duplicate key, so each
      /// key must stay unique.
      /// </summary>
      static Hashtable domain;
      static Hashtable domainMap;
      static gxdomaincanonicalization()
      {
         domain = new Hashtable();
         domain.Add("C14n_WITH_COMMENTS","C14n_WITH_COMMENTS");
         domain.Add("C14n_OMIT_COMMENTS","C14n_OMIT_COMMENTS");
         domain.Add("exc_C14n_OMIT_COMMENTS","exc_C14n_OMIT_COMMENTS");
         domain.Add("exc_C14N_WITH_COMMENTS","exc_C14 N_WITH_COMMENTS");
      }

      public static string getDescription( IGxContext context ,
                                          string key )
      {
         // Null becomes empty and other keys are trimmed. An unknown key returns an empty string,
         // not null.
         String key_Z = (key==null) ? "" : StringUtil.Trim(key);
         String value = (String)(domain[key_Z] == null ? "" : domain[key_Z]);
         return value;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList aKeys = new ArrayList(domain.Keys);
         // ArrayList.Sort uses the default comparer, which compares strings by the current
         // culture.
         aKeys.Sort();
         foreach (string item in aKeys)
         {
            value.Add(item);
         }
         return value;
      }

      /// <summary>
      /// Synchronized locks on the type, so domainMap is built only once even when threads call
      /// together. Keys are not trimmed here, matching is case-sensitive, and an unknown key
      /// returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["C14n_WITH_COMMENTS"] = "C14n_WITH_COMMENTS";
            domainMap["C14n_OMIT_COMMENTS"] = "C14n_OMIT_COMMENTS";
            domainMap["exc_C14n_OMIT_COMMENTS"] = "exc_C14n_OMIT_COMMENTS";
            domainMap["exc_C14N_WITH_COMMENTS"] = "exc_C14N_WITH_COMMENTS";
         }
         return (string)domainMap[key] ;
      }

   }

}
