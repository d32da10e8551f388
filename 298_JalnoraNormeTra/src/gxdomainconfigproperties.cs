/*
 * Holds the fixed set of configuration property names as a GeneXus domain. getDescription turns a
 * name into a readable label passed through the context's message lookup, and getValues lists
 * every name in sorted order. getValue maps a name to its stored value, which here is the name
 * itself. The label table is filled once in the static constructor, while the value table is built
 * on the first getValue call.
 */
using System;
using System.Collections;
using System.Security;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class gxdomainconfigproperties
   {

      /// <summary>
      /// Maps each property name to its label, for example "LoadIndexer" to "Load Indexer". Its
      /// keys are the list that getValues returns.
      /// </summary>
      static private Hashtable domain;

      static private Hashtable domainMap;

      static gxdomainconfigproperties ()
      {
         domain = new Hashtable();
         domain["CheckApplicationsGAM"] = "Check Applications GAM";
         domain["RecentKBInformation"] = "Recent KBInformation";
         domain["ChangeKBfromHome"] = "Change KBfrom Home";
         domain["LoadIndexer"] = "Load Indexer";
         domain["BoundedFilter"] = "Bounded Filter";
         domain["CheckKBView"] = "Check KBView";
         domain["CheckKBRemove"] = "Check KBRemove";
         domain["LoadSecurity"] = "Load Security";
         domain["UploadControls"] = "Upload Controls";
         domain["HideCreateKB"] = "Hide \"Create KB\" menu option";
         domain["EnableContinuousIntegration"] = "Enable Continuous Integration";
      }


      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes empty and other keys are trimmed, so " LoadIndexer " still finds
         // "Load Indexer". An unknown key passes an empty string to GetMessage. context is used
         // without a null check, so callers must supply it.
         string mKey = (String)(key == null ? "" :  StringUtil.Trim(key));
         string msg = (String)(domain[mKey]==null?"":domain[mKey]);
         return context.GetMessage( msg , "");
      }
      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (String key in keys)
         {
            value.Add(key);
         }
         return value;
      }
      /// <summary>
      /// The method lock ensures that only one call builds domainMap. An unknown key returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["CheckApplicationsGAM"] = "CheckApplicationsGAM";
            domainMap["RecentKBInformation"] = "RecentKBInformation";
            domainMap["ChangeKBfromHome"] = "ChangeKBfromHome";
            domainMap["LoadIndexer"] = "LoadIndexer";
            domainMap["BoundedFilter"] = "BoundedFilter";
            domainMap["CheckKBView"] = "CheckKBView";
            domainMap["CheckKBRemove"] = "CheckKBRemove";
            domainMap["LoadSecurity"] = "LoadSecurity";
            domainMap["UploadControls"] = "UploadControls";
            domainMap["HideCreateKB"] = "HideCreateKB";
            domainMap["EnableContinuousIntegration"] = "EnableContinuousIntegration";
         }
         return (String)domainMap[key];
      }

   }

}
