/*
 * Holds the continuous-integration message texts as a GeneXus domain keyed by the full message
 * text. getValue turns a compact name such as "NoProviderFound" into that text. getDescription
 * then turns the text into a short label run through the context's message lookup, so the two are
 * used in that order. getValues lists the message texts in sorted order.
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
   public class gxdomaincontinuousintegrationmessages
   {

      /// <summary>
      /// Keyed by the full message text, not by the compact names used in domainMap. A key must
      /// match the text exactly after trimming.
      /// </summary>
      static private Hashtable domain;

      static private Hashtable domainMap;

      static gxdomaincontinuousintegrationmessages ()
      {
         domain = new Hashtable();
         domain["No Continuous Integration providers found"] = "No Provider Found";
         domain["Are you sure you want to cancel this run?"] = "Confirm Cancel Build";
         domain["Run parameters"] = "Choose Build Type";
         domain["Are you sure you want to remove this pipeline?"] = "Confirm Project Remove";
         domain["Provider configuration saved"] = "Provider Saved";
         domain["Not Authorized"] = "Not Authorized";
         domain["Pipeline name must be unique"] = "Friendly Name Unique";
         domain["Pipeline name contains invalid characters"] = "Invalid Friendly Name";
         domain["Are you sure you want to remove this GeneXus?"] = "Remove Genexus";
         domain["Are you sure you want to remove this MSBuild?"] = "Remove MSBuild";
         domain["No defaults found"] = "No Defaults Fount";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // For example, getValue("ProviderSaved") gives "Provider configuration saved", and
         // passing that here finds "Provider Saved" before GetMessage is applied. A compact name
         // passed straight here finds nothing and yields an empty message. context must not be
         // null.
         string mKey = (String)(key == null ? "" :  StringUtil.Trim(key));
         string msg = (String)(domain[mKey]==null?"":domain[mKey]);
         return context.GetMessage( msg , "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new GxSimpleCollection<String>();
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting uses the default comparer on the message texts, so the order follows the texts,
         // not the compact names.
         keys.Sort();
         foreach (String key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      /// <summary>
      /// Builds the name-to-text table lazily under the method lock. Each value is also a key of
      /// domain. An unknown name returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["NoProviderFound"] = "No Continuous Integration providers found";
            domainMap["ConfirmCancelBuild"] = "Are you sure you want to cancel this run?";
            domainMap["ChooseBuildType"] = "Run parameters";
            domainMap["ConfirmProjectRemove"] = "Are you sure you want to remove this pipeline?";
            domainMap["ProviderSaved"] = "Provider configuration saved";
            domainMap["NotAuthorized"] = "Not Authorized";
            domainMap["FriendlyNameUnique"] = "Pipeline name must be unique";
            domainMap["InvalidFriendlyName"] = "Pipeline name contains invalid characters";
            domainMap["RemoveGenexus"] = "Are you sure you want to remove this GeneXus?";
            domainMap["RemoveMSBuild"] = "Are you sure you want to remove this MSBuild?";
            domainMap["NoDefaultsFound"] = "No defaults found";
         }
         return (String)domainMap[key];
      }


   }

}
