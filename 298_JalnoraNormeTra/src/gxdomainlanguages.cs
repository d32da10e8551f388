/*
 * Holds the fixed list of language values. The static domain table, filled once by the static
 * constructor, maps each value to the text that getDescription passes through the context's
 * message lookup. getValues returns the keys sorted, and getValue checks a key against a second
 * table built lazily on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   public class gxdomainlanguages
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainlanguages ()
      {
         domain[(object)"English"] = "English" ;
         domain[(object)"Spanish"] = "Spanish" ;
         domain[(object)"Portuguese"] = "Portuguese" ;
         domain[(object)"Japanese"] = "Japanese" ;
         // The description text differs from the key here: getDescription("Chinese") looks up
         // "SimplifiedChinese", while getValue("Chinese") returns "Chinese".
         domain[(object)"Chinese"] = "SimplifiedChinese" ;
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxValue ;
         // The key is trimmed before lookup; a null or unknown key yields an empty string, which
         // still goes to GetMessage.
         gxValue =  (String)(((String)domain[(object)((String)(key==null ? "" : StringUtil.Trim( key )))])==null ? "" : (String)domain[(object)((String)(key==null ? "" : StringUtil.Trim( key )))]) ;
         return context.GetMessage( gxValue, "") ;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value;
         value = new GxSimpleCollection<String>();
         ArrayList domainKeys = new ArrayList(domain.Keys);
         // Sorting gives Chinese, English, Japanese, Portuguese, Spanish on each call.
         domainKeys.Sort();
         foreach (String aux in domainKeys)
            value.Add(aux);
         return value ;
      }

      /// <summary>
      /// Synchronized on the type so that the lazy build of domainMap runs once; keys are not
      /// trimmed, and unknown keys return null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["English"] = "English" ;
            domainMap["Spanish"] = "Spanish" ;
            domainMap["Portuguese"] = "Portuguese" ;
            domainMap["Japanese"] = "Japanese" ;
            domainMap["Chinese"] = "Chinese" ;
         }
         return (String)(domainMap[key]);
      }

      private static Hashtable domainMap;
   }

}
