/*
 * Lists the comparison keywords a UI filter may use, as a two-way lookup where every stored value
 * equals its name. The static constructor fills domain, and getValue lazily builds the reverse
 * table.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace Jalnora.NormeTra {
   public class gxdomaingxuifiltercomparison
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomaingxuifiltercomparison ()
      {
         domain[(Object)("after")] = "after";
         domain[(Object)("before")] = "before";
         domain[(Object)("on")] = "on";
         domain[(Object)("lt")] = "lt";
         domain[(Object)("gt")] = "gt";
         domain[(Object)("eq")] = "eq";
      }

      /// <summary>
      /// The key is trimmed, so " lt " finds lt and passes "lt" to context.GetMessage. An unknown
      /// or null key passes an empty string instead.
      /// </summary>
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string tblName = (key == null) ? "" : GeneXus.Utils.StringUtil.Trim( key );
         string msg = (string)(domain[(Object)tblName]??"");
         return context.GetMessage( msg , "");
      }

      /// <summary>
      /// Sorting with the default comparer gives after, before, eq, gt, lt, on.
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
      /// Synchronized so that domainMap is built once even when first calls overlap. A keyword
      /// outside the six, such as "ne", returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null )
         {
            domainMap =  new Hashtable();
            domainMap["after"] = "after";
            domainMap["before"] = "before";
            domainMap["on"] = "on";
            domainMap["lt"] = "lt";
            domainMap["gt"] = "gt";
            domainMap["eq"] = "eq";
         }
         return (string)domainMap[key];
      }

   }

} // end of namespace Jalnora.NormeTra
