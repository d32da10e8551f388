/*
 * Lists the two FTPS encryption modes, each mapped to itself, with static lookups for a trimmed
 * key's description, the sorted key list and an exact key's value. The description table is filled
 * by the static constructor; the value table is filled on the first getValue call, which holds a
 * method lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.genexusftps {
   public class gxdomainftpencryptionmode
   {
      static Hashtable domain ;
      static Hashtable domainMap;

      static gxdomainftpencryptionmode()
      {
         domain = new Hashtable();
         domain["EXPLICIT"] = "EXPLICIT";
         domain["IMPLICIT"] = "IMPLICIT";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         System.String gxcleandsc = (System.String)(((System.Object)(key) != null)? StringUtil.Trim( key) : "");
         // Only a trimmed, exact-case match counts: "IMPLICIT " gives "IMPLICIT", while "Implicit"
         // gives "".
         System.String gxdsc = (System.String)(((domain[ gxcleandsc]!=null)?domain[ gxcleandsc]:""));
         return gxdsc ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // The sorted result is EXPLICIT, then IMPLICIT, the same as the insertion order.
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
            domainMap["EXPLICIT"] = "EXPLICIT";
            domainMap["IMPLICIT"] = "IMPLICIT";
         }

         // A miss returns null, so callers passing untrimmed or lowercase text get null instead of
         // a mode.
         return (string)domainMap[key];
      }
   }

}
