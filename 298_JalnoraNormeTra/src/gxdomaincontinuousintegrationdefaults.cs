/*
 * Holds the fixed continuous-integration setting names as a two-way lookup. The static constructor
 * fills domain, from stored value to display name, before any member runs. getValue builds the
 * reverse table, from name to stored value, on its first call. Both directions match except one
 * entry: the stored value folder has the name serverid.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace Jalnora.NormeTra {
   public class gxdomaincontinuousintegrationdefaults
   {
      /// <summary>
      /// Keyed by stored value, with the display name as the value; it is filled once by the static
      /// constructor and only read afterwards.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomaincontinuousintegrationdefaults ()
      {
         domain[(Object)("url")] = "url";
         domain[(Object)("serverurl")] = "serverurl";
         domain[(Object)("folder")] = "serverid";
         domain[(Object)("credentials")] = "credentials";
         domain[(Object)("genexus")] = "genexus";
         domain[(Object)("forcerebuild")] = "forcerebuild";
         domain[(Object)("msbuild")] = "msbuild";
         domain[(Object)("sqlserver")] = "sqlserver";
         domain[(Object)("runtests")] = "runtests";
         domain[(Object)("deploytocloud")] = "deploytocloud";
         domain[(Object)("sqlservercredentials")] = "sqlservercredentials";
      }

      /// <summary>
      /// Null becomes an empty string and other keys are trimmed before lookup, and a missing key
      /// falls back to an empty message. For example, " folder " trims to folder, which finds
      /// serverid, and that text goes to context.GetMessage.
      /// </summary>
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string tblName = (key == null) ? "" : GeneXus.Utils.StringUtil.Trim( key );
         string msg = (string)(domain[(Object)tblName]??"");
         return context.GetMessage( msg , "");
      }

      /// <summary>
      /// Returns the stored values sorted with the default comparer, so credentials comes before
      /// deploytocloud and folder appears where serverid does not.
      /// </summary>
      public static GeneXus.Utils.GxSimpleCollection<string> getValues()
      {
         GeneXus.Utils.GxSimpleCollection<string> value = new GeneXus.Utils.GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort() ;
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      /// <summary>
      /// Synchronized so that concurrent first calls build domainMap only once. An unknown name
      /// returns null, for example getValue("folder") is null while getValue("serverid") gives
      /// folder.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null )
         {
            domainMap =  new Hashtable();
            domainMap["url"] = "url";
            domainMap["serverurl"] = "serverurl";
            domainMap["serverid"] = "folder";
            domainMap["credentials"] = "credentials";
            domainMap["genexus"] = "genexus";
            domainMap["forcerebuild"] = "forcerebuild";
            domainMap["msbuild"] = "msbuild";
            domainMap["sqlserver"] = "sqlserver";
            domainMap["runtests"] = "runtests";
            domainMap["deploytocloud"] = "deploytocloud";
            domainMap["sqlservercredentials"] = "sqlservercredentials";
         }
         return (string)domainMap[key];
      }

   }

} // end of namespace Jalnora.NormeTra
