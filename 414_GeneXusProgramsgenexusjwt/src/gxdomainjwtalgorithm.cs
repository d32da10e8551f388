/*
 * Holds the fixed set of JWT signing algorithm names, each mapped to itself, and offers three
 * lookups over it. getDescription and getValues use a table filled once by the static constructor.
 * getValue builds its own copy on its first call, under a lock.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.genexusjwt {
   public class gxdomainjwtalgorithm
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainjwtalgorithm( )
      {
         domain["HS256"] = "HS256";
         domain["HS512"] = "HS512";
         domain["RS256"] = "RS256";
         domain["RS512"] = "RS512";
         domain["ES256"] = "ES256";
         domain["ES384"] = "ES384";
         domain["ES512"] = "ES512";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes "" and other keys are trimmed, so " HS256 " yields "HS256", and any
         // unknown name yields "" rather than null.
         string key1 = key == null ? "" : StringUtil.Trim( key);
         string value = (string)(domain[key1] == null ? "" : domain[key1]);
         return value ;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> getValues_retValue = new GxSimpleCollection<String>();
         // The default comparer orders the keys as ES256, ES384, ES512, HS256, HS512, RS256,
         // RS512.
         ArrayList valueList = new ArrayList(domain.Keys);
         valueList.Sort();
         foreach (string itemValue in valueList)
            getValues_retValue.Add(itemValue);
         return getValues_retValue ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["HS256"] = "HS256";
            domainMap["HS512"] = "HS512";
            domainMap["RS256"] = "RS256";
            domainMap["RS512"] = "RS512";
            domainMap["ES256"] = "ES256";
            domainMap["ES384"] = "ES384";
            domainMap["ES512"] = "ES512";
         }
         // Unlike getDescription, this method does not trim the key, and an unknown key returns
         // null; a null key makes Hashtable throw ArgumentNullException.
         return (string)domainMap[key];
      }

      private static Hashtable domainMap ;
   }

}
