/*
 * Holds the fixed list of continuous integration permission values and offers three lookups over
 * it. The static domain table maps each value to an English description and is filled once by the
 * static constructor. getDescription sends that description through the context's message lookup,
 * and getValues returns the keys sorted. getValue checks a key against a second table built lazily
 * on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   public class gxdomaincontinuousintegrationpermissions
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaincontinuousintegrationpermissions ()
      {
         domain[(object)"CreateCIProject"] = "Create CIProject" ;
         domain[(object)"DeleteCIProject"] = "Delete CIProject" ;
         domain[(object)"ModifyProject"] = "Modify Project" ;
         domain[(object)"ViewProject"] = "View Project" ;
         domain[(object)"ManageCI"] = "Manage CI" ;
         domain[(object)"BuildCIProject"] = "Build CIProject" ;
         domain[(object)"OpenKBProject"] = "Open KBProject" ;
      }

      /// <summary>
      /// Trims the key before lookup, so " ManageCI " finds "Manage CI"; a null or unknown key
      /// becomes an empty string, which is then passed to GetMessage.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxValue ;
         gxValue =  (String)(((String)domain[(object)((String)(key==null ? "" : StringUtil.Trim( key )))])==null ? "" : (String)domain[(object)((String)(key==null ? "" : StringUtil.Trim( key )))]) ;
         return context.GetMessage( gxValue, "") ;
      }

      /// <summary>
      /// Keys are copied and sorted on every call, giving BuildCIProject, CreateCIProject,
      /// DeleteCIProject, ManageCI, ModifyProject, OpenKBProject, ViewProject.
      /// </summary>
      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value;
         value = new GxSimpleCollection<String>();
         ArrayList domainKeys = new ArrayList(domain.Keys);
         domainKeys.Sort();
         foreach (String aux in domainKeys)
            value.Add(aux);
         return value ;
      }

      /// <summary>
      /// Synchronized on the type, so concurrent first calls build domainMap once. The key is not
      /// trimmed and unknown keys return null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( String key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["CreateCIProject"] = "CreateCIProject" ;
            domainMap["DeleteCIProject"] = "DeleteCIProject" ;
            domainMap["ModifyProject"] = "ModifyProject" ;
            domainMap["ViewProject"] = "ViewProject" ;
            domainMap["ManageCI"] = "ManageCI" ;
            domainMap["BuildCIProject"] = "BuildCIProject" ;
            domainMap["OpenKBProject"] = "OpenKBProject" ;
         }
         return (String)(domainMap[key]);
      }

      /// <summary>
      /// Built on the first getValue call, not in the static constructor.
      /// </summary>
      private static Hashtable domainMap;
   }

}
