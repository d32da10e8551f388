/*
 * Maps configuration key prefixes to descriptive names and, through a reverse table built on first
 * use, short names back to prefixes.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra {
   public class gxdomaingxs_configkeyprefix
   {
      static Hashtable domain = new Hashtable();
      static gxdomaingxs_configkeyprefix ()
      {
         domain["GXMSRV:"] = "GXM Server";
         domain["DBVERSION"] = "DorveLia Version";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         // Example: " GXMSRV: " trims to "GXMSRV:" and yields "GXM Server" before localization; a
         // prefix that is not stored yields "".
         value = (string)(domain[(((string) key)==null) ? "" : StringUtil.Trim( ((string)key))]==null ? "" : domain[(((string) key)==null) ? "" : StringUtil.Trim( ((string)key))]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach(string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      static Hashtable domainMap;
      /// <summary>
      /// Keyed by short names, so getValue("GXMServer") returns "GXMSRV:"; the descriptive names
      /// returned by getDescription are not keys here and give null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
	public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["GXMServer"] = "GXMSRV:";
            domainMap["GXSVersion"] = "DBVERSION";
         }
         return (string)domainMap[key];
      }

   }

}
