/*
 * Maps three names, Key, User and Auth, to their stored values in both directions. The static
 * constructor fills domain from stored value to name, and getValue builds the reverse table on
 * first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace Jalnora.NormeTra {
   public class gxdomainencrpytpass
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainencrpytpass ()
      {
         domain[(Object)("<ENCRYPTION_KEY_PLACEHOLDER>")] = "Key";
         domain[(Object)("<USER_KEY_PLACEHOLDER>")] = "User";
         domain[(Object)("<AUTH_KEY_PLACEHOLDER>")] = "Auth";
      }

      /// <summary>
      /// Trims the key, treating null as empty, and looks up its name. A stored value that is not
      /// in the table sends an empty string to context.GetMessage.
      /// </summary>
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string tblName = (key == null) ? "" : GeneXus.Utils.StringUtil.Trim( key );
         string msg = (string)(domain[(Object)tblName]??"");
         return context.GetMessage( msg , "");
      }

      /// <summary>
      /// Lists the stored values, not the names, sorted with the default comparer.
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
      /// Builds the name-to-value table under the type lock on its first call. Names are
      /// case-sensitive, so getValue("User") finds an entry while getValue("user") returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null )
         {
            domainMap =  new Hashtable();
            domainMap["Key"] = "<ENCRYPTION_KEY_PLACEHOLDER>";
            domainMap["User"] = "<USER_KEY_PLACEHOLDER>";
            domainMap["Auth"] = "<AUTH_KEY_PLACEHOLDER>";
         }
         return (string)domainMap[key];
      }

   }

} // end of namespace Jalnora.NormeTra
