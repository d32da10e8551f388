/*
 * Gives the limits for recently used and recently changed knowledge bases. getValue maps each
 * limit's name to its stored value, and domain, filled by the static constructor, maps the stored
 * value to a display name.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace Jalnora.NormeTra {
   public class gxdomainrecentkbskeys
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainrecentkbskeys ()
      {
         domain[(Object)("5")] = "Maximum Used KBs";
         domain[(Object)("5")] = "Maximum Changed KBs";
      }

      /// <summary>
      /// Trims the key, treating null as empty. A value missing from domain, such as "6", sends an
      /// empty string to context.GetMessage.
      /// </summary>
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string tblName = (key == null) ? "" : GeneXus.Utils.StringUtil.Trim( key );
         string msg = (string)(domain[(Object)tblName]??"");
         return context.GetMessage( msg , "");
      }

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
      /// Both names map to the same stored value, so getValue("MaximumUsedKBs") and
      /// getValue("MaximumChangedKBs") each return "5". Any other name returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null )
         {
            domainMap =  new Hashtable();
            domainMap["MaximumUsedKBs"] = "5";
            domainMap["MaximumChangedKBs"] = "5";
         }
         return (string)domainMap[key];
      }

   }

} // end of namespace Jalnora.NormeTra
