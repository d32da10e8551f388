/*
 * Keeps a fixed list of five security protocol names, each mapped to itself, and answers static
 * lookups over it: a trimmed key to its description, all keys in sorted order, and an exact key to
 * its value. The description table is built once by the static constructor, and the value table on
 * the first getValue call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusftps {
   public class FtpsProtocolDomain
   {
      static Hashtable domain ;
      static Hashtable domainMap;

      static FtpsProtocolDomain()
      {
         domain = new Hashtable();
         domain["TLS1_0"] = "TLS1_0";
         domain["TLS1_1"] = "TLS1_1";
         domain["TLS1_2"] = "TLS1_2";
         domain["SSLV2"] = "SSLV2";
         domain["SSLV3"] = "SSLV3";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         System.String gxcleandsc = (System.String)(((System.Object)(key) != null)? StringUtil.Trim( key) : "");
         // A missing key reads as null from the Hashtable and turns into "", so " TLS1_2 " gives
         // "TLS1_2" while "tls1_2" gives "" because keys match case-sensitively.
         System.String gxdsc = (System.String)(((domain[ gxcleandsc]!=null)?domain[ gxcleandsc]:""));
         return gxdsc ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach(string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         // Unlike getDescription, the key is not trimmed and a miss returns null; the method lock
         // stops two first calls from both building the table.
         if (domainMap == null)
         {
            domainMap= new Hashtable();
            domainMap["TLS1_0"] = "TLS1_0";
            domainMap["TLS1_1"] = "TLS1_1";
            domainMap["TLS1_2"] = "TLS1_2";
            domainMap["SSLV2"] = "SSLV2";
            domainMap["SSLV3"] = "SSLV3";
         }

         return (string)domainMap[key];
      }
   }

}
