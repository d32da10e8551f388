/*
 * Defines a fixed set of continuous integration callback names. For each it gives a display
 * description, a sorted list of all keys and a key-to-value lookup. Descriptions and keys come
 * from the static domain table, while getValue uses a second table built on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
namespace Jalnora.NormeTra
{
   public class gxdomaincontinuousintegrationcallbacks
   {
      static Hashtable domain = new Hashtable ()
      {
         {"CancelBuild", "Cancel Build"},
         {"ForceBuild", "Force Build"},
         {"DeleteProject", "Delete Project"},
         {"EditGenexus", "Edit Genexus"},
         {"RemoveGenexus", "Remove Genexus"},
         {"AddGeneXus", "Add Gene Xus"},
         {"EditMSBuild", "Edit MSBuild"},
         {"RemoveMSBuild", "Remove MSBuild"},
         {"AddMSBuild", "Add MSBuild"}
      };
      private static Hashtable domainMap ;
      public static String getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         string keyValue = "" ;
         if ( ! ( key == null ) )
         {
            keyValue = StringUtil.Trim( key);
         }
         // The key is trimmed first, and a null or unknown key becomes an empty message key handed
         // to context.GetMessage.
         string sCtrlkey = (string)((domain[keyValue]==null) ? "" : domain[keyValue]);
         return context.GetMessage( sCtrlkey, "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> gxdcs = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new ArrayList( domain.Keys);
         // ArrayList.Sort uses the default comparer, so keys come back ordered as AddGeneXus,
         // AddMSBuild, CancelBuild, DeleteProject and so on.
         keys.Sort();
         foreach( String key in keys )
         {
            gxdcs.Add(key);
         }
         return  gxdcs ;
      }

      /// <summary>
      /// Synchronized so only one thread at a time can build or read domainMap. The key is not
      /// trimmed here, so "ForceBuild " returns null, and a null key makes Hashtable throw
      /// ArgumentNullException.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            {
               domainMap = new Hashtable ()
               {
               {"CancelBuild", "CancelBuild"},
               {"ForceBuild", "ForceBuild"},
               {"DeleteProject", "DeleteProject"},
               {"EditGenexus", "EditGenexus"},
               {"RemoveGenexus", "RemoveGenexus"},
               {"AddGeneXus", "AddGeneXus"},
               {"EditMSBuild", "EditMSBuild"},
               {"RemoveMSBuild", "RemoveMSBuild"},
               {"AddMSBuild", "AddMSBuild"}
               };
            }
         }
         return (string)domainMap[key];
      }

   }

}
