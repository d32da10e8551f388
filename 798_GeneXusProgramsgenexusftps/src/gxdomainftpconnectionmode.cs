/*
 * Lists the two FTP connection modes, each mapped to itself, and answers static lookups: a trimmed
 * key to its description, all keys sorted, and an exact key to its value. The description table is
 * built by the static constructor, and the value table lazily under a method lock on the first
 * getValue call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusftps {
   public class gxdomainftpconnectionmode
   {
      static Hashtable domain ;
      static Hashtable domainMap;

      static gxdomainftpconnectionmode()
      {
         domain = new Hashtable();
         domain["ACTIVE"] = "ACTIVE";
         domain["PASSIVE"] = "PASSIVE";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         System.String gxcleandsc = (System.String)(((System.Object)(key) != null)? StringUtil.Trim( key) : "");
         // Keys match case-sensitively after trimming, so " PASSIVE " gives "PASSIVE" but
         // "passive" gives "".
         System.String gxdsc = (System.String)(((domain[ gxcleandsc]!=null)?domain[ gxcleandsc]:""));
         return gxdsc ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // The keys are sorted because Hashtable order is not fixed; the result is ACTIVE, then
         // PASSIVE.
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
         if (domainMap == null)
         {
            domainMap= new Hashtable();
            domainMap["ACTIVE"] = "ACTIVE";
            domainMap["PASSIVE"] = "PASSIVE";
         }

         // No trimming here; a key that is not present returns null rather than "".
         return (string)domainMap[key];
      }
   }

}
