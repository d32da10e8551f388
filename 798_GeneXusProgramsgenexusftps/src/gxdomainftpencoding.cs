/*
 * Lists the two FTP transfer encodings, each mapped to itself, and offers the same three static
 * lookups as the other domain classes. The description table is filled by the static constructor,
 * and the value table on the first synchronized getValue call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusftps {
   public class gxdomainftpencoding
   {
      static Hashtable domain ;
      static Hashtable domainMap;

      static gxdomainftpencoding()
      {
         domain = new Hashtable();
         domain["BINARY"] = "BINARY";
         domain["ASCII"] = "ASCII";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         System.String gxcleandsc = (System.String)(((System.Object)(key) != null)? StringUtil.Trim( key) : "");
         // A null key becomes "" and finds nothing, so the method returns "" rather than null.
         System.String gxdsc = (System.String)(((domain[ gxcleandsc]!=null)?domain[ gxcleandsc]:""));
         return gxdsc ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting reverses insertion order here: BINARY is added first, but the list comes back
         // as ASCII, then BINARY.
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
         // The method lock ensures only one caller builds the table on concurrent first use.
         if (domainMap == null)
         {
            domainMap= new Hashtable();
            domainMap["BINARY"] = "BINARY";
            domainMap["ASCII"] = "ASCII";
         }

         return (string)domainMap[key];
      }
   }

}
