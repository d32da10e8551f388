/*
 * Maps the application-platform domain between single-letter codes and their descriptions. A
 * static constructor fills a code-to-description table once, and getDescription and getValues read
 * that table. getValue instead uses a separate description-to-code table built on its first call.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.pridazo
{
   public class gxdomainworkflowapplicationplatform
   {
      static Hashtable domain;
      static gxdomainworkflowapplicationplatform( )
      {
         domain = new Hashtable();
         domain["W"] = "WEB";
         domain["S"] = "SMART_ DEVICE";
      }

      /// <summary>
      /// A null key becomes empty and the key is trimmed before lookup, so " W " gives "WEB". An
      /// unknown key gives "" rather than null.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string tmpKey;
         tmpKey = ((string)(key));
         if ( key == null )
         {
            tmpKey = "";
         }
         tmpKey = (string)(StringUtil.Trim( tmpKey));
         string retValue;
         retValue = ((string)(((domain[tmpKey]==null) ? "" : domain[tmpKey] ))) ;
         return retValue ;
      }

      /// <summary>
      /// Returns the codes rather than the descriptions, sorted with the default comparer: S, then
      /// W.
      /// </summary>
      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value;
         value = new GxSimpleCollection<string>();
         ArrayList keys;
         keys = new ArrayList( domain.Keys );
         keys.Sort();
         string aux;
         IEnumerator enumerator1;
         enumerator1 = keys.GetEnumerator();
         try
         {
            while ( enumerator1.MoveNext() )
            {
               aux = ((string)enumerator1.Current);
               value.Add(aux);
            }
         }
         finally
         {
            IDisposable disposable1 = enumerator1 as IDisposable;
            if ( disposable1 != null )
            {
               disposable1.Dispose();
            }
         }
         return value ;
      }

      /// <summary>
      /// Synchronized, so two first calls cannot both build the reverse map. The lookup is exact:
      /// "WEB" gives "W", an unknown key gives null, and a null key throws ArgumentNullException.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["WEB"] = (string)("W");
            domainMap["SMART_DEVICE"] = (string)("S");
         }
         return ((string)domainMap[key]) ;
      }

      static Hashtable domainMap;
   }

}
