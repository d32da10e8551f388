/*
 * Lists the registered JWT claim names, each mapped to itself, and answers lookups over that fixed
 * set. The static constructor fills the table used by getDescription and getValues. getValue fills
 * a separate table on its first call, under a lock.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.genexusjwt {
   public class gxdomainregisteredclaim
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainregisteredclaim( )
      {
         domain["iss"] = "iss";
         domain["exp"] = "exp";
         domain["sub"] = "sub";
         domain["aud"] = "aud";
         domain["nbf"] = "nbf";
         domain["iat"] = "iat";
         domain["jti"] = "jti";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Null becomes "" and other keys are trimmed, so " exp" gives "exp", while "EXP" gives ""
         // because the Hashtable compares keys case-sensitively.
         string key1 = key == null ? "" : StringUtil.Trim( key);
         string value = (string)(domain[key1] == null ? "" : domain[key1]);
         return value ;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> getValues_retValue = new GxSimpleCollection<String>();
         ArrayList valueList = new ArrayList(domain.Keys);
         // Sorted with the default comparer, the result is aud, exp, iat, iss, jti, nbf, sub.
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
            domainMap["iss"] = "iss";
            domainMap["exp"] = "exp";
            domainMap["sub"] = "sub";
            domainMap["aud"] = "aud";
            domainMap["nbf"] = "nbf";
            domainMap["iat"] = "iat";
            domainMap["jti"] = "jti";
         }
         // No trimming here: " exp" returns null, as does any unknown key, and a null key throws
         // ArgumentNullException.
         return (string)domainMap[key];
      }

      private static Hashtable domainMap ;
   }

}
