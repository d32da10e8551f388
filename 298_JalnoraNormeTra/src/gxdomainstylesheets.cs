/*
 * Maps the site's stylesheet and icon resources. The static table is keyed by resource path, such
 * as "Resources/Login.css", with a readable description; getDescription turns a path into a
 * localized description and getValues lists every path in sorted order. getValue goes the other
 * way, from a short resource name to its path, using a separate table built on the first call,
 * whose names are not always the descriptions with spaces removed.
 */
using System;
using System.Resources;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra
{
   public  class gxdomainstylesheets
   {
      /// <summary>
      /// Holds 33 distinct paths, so no assignment in the static constructor overwrites another.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      static gxdomainstylesheets()
      {
         // The only entry that is not a .css file; it is listed and sorted with the stylesheets
         // all the same.
         domain[(object)("Resources/favicon.ico")] = "Favicon";
         domain[(object)("Resources/MasterPage.css")] = "Master Page";
         // The file name here is lowercase, and path keys are case-sensitive, so
         // "Resources/Custom.css" does not find "Custom".
         domain[(object)("Resources/custom.css")] = "Custom";
         domain[(object)("Resources/Languages.css")] = "Languages";
         domain[(object)("Resources/Dashboard.css")] = "Dashboard";
         domain[(object)("Resources/Extensions.css")] = "Extensions";
         domain[(object)("Resources/UserControls.css")] = "User Controls";
         domain[(object)("Resources/Patterns.css")] = "Patterns";
         domain[(object)("Resources/IndexerMonitor.css")] = "Indexer Monitor";
         domain[(object)("Resources/KnowledgeBaseAll.css")] = "Knowledge Base All";
         domain[(object)("Resources/KnowledgeBaseRecentlyChanged.css")] = "Knowledge Base Recently Changed";
         domain[(object)("Resources/KnowledgeBaseRecentlyUsed.css")] = "Knowledge Base Recently Used";
         domain[(object)("Resources/KnowledgeBaseNavigator.css")] = "Knowledge Base Navigator";
         // Path and description do not share a name: "Resources/KBDashboard.css" is described as
         // "Knowledge Base KBDashboard".
         domain[(object)("Resources/KBDashboard.css")] = "Knowledge Base KBDashboard";
         domain[(object)("Resources/Notification.css")] = "Notification";
         domain[(object)("Resources/Confirmation.css")] = "Confirmation";
         domain[(object)("Resources/KnowledgeBaseKnowledgeBase.css")] = "Knowledge Base Knowledge Base";
         domain[(object)("Resources/Login.css")] = "Login";
         domain[(object)("Resources/KBActivity.css")] = "KBActivity";
         domain[(object)("Resources/MyActivity.css")] = "My Account My Activity";
         domain[(object)("Resources/MyFavoritesKBs.css")] = "My Account My Favorites KBs";
         domain[(object)("Resources/SecurityPermissions.css")] = "Security Permissions";
         domain[(object)("Resources/SecurityUsers.css")] = "Security Users";
         domain[(object)("Resources/SecurityAdvanced.css")] = "Security Advanced";
         domain[(object)("Resources/MyAccountInformation.css")] = "My Account Information";
         domain[(object)("Resources/KBDocumentation.css")] = "KBDocumentation";
         domain[(object)("Resources/KBVersion.css")] = "KBVersion";
         domain[(object)("Resources/KBLocks.css")] = "KBLocks";
         domain[(object)("Resources/License.css")] = "License";
         domain[(object)("Resources/Backups.css")] = "Backups";
         domain[(object)("Resources/Service.css")] = "Service";
         domain[(object)("Resources/Support.css")] = "Support";
         domain[(object)("Resources/NewKB.css")] = "New KB";
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         // Only surrounding blanks are removed; the path must match exactly, so
         // getDescription(context, "Resources/Login.css") asks for "Login" while
         // "resources/login.css" asks for an empty key.
         String gxStringKey = key == null ? "" : StringUtil.Trim( key);

         String gxResourceKey = (string)(domain[gxStringKey] == null ? "" : domain[gxStringKey]);
         return ((context.GetMessage( gxResourceKey, "")));
      }

      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> gxcolValues = new GxSimpleCollection<String>();

         ArrayList tempArrayList = new ArrayList(domain.Keys);
         // Every path starts with "Resources/", so the order is decided by file name; the default
         // comparer is culture-aware, which places "custom.css" and "favicon.ico" among the other
         // C and F names rather than after all capitalized ones.
         tempArrayList.Sort();
         foreach(String gxEntryKey in tempArrayList)
         {
            gxcolValues.Add((String)gxEntryKey);
         }
         return gxcolValues;
      }

      /// <summary>
      /// Null until the first getValue call, then filled with 33 name-to-path pairs and not changed
      /// again.
      /// </summary>
      private static Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(String key)
      {
         if (domainMap == null)
         { 
            domainMap = new Hashtable();
            domainMap[(object)("Favicon")] = "Resources/favicon.ico";
            // getValue("MasterPage") returns "Resources/MasterPage.css"; the description "Master
            // Page" with its space returns null.
            domainMap[(object)("MasterPage")] = "Resources/MasterPage.css";
            domainMap[(object)("Custom")] = "Resources/custom.css";
            domainMap[(object)("Languages")] = "Resources/Languages.css";
            domainMap[(object)("Dashboard")] = "Resources/Dashboard.css";
            domainMap[(object)("Extensions")] = "Resources/Extensions.css";
            domainMap[(object)("UserControls")] = "Resources/UserControls.css";
            domainMap[(object)("Patterns")] = "Resources/Patterns.css";
            domainMap[(object)("IndexerMonitor")] = "Resources/IndexerMonitor.css";
            domainMap[(object)("KnowledgeBaseAll")] = "Resources/KnowledgeBaseAll.css";
            domainMap[(object)("KnowledgeBaseRecentlyChanged")] = "Resources/KnowledgeBaseRecentlyChanged.css";
            domainMap[(object)("KnowledgeBaseRecentlyUsed")] = "Resources/KnowledgeBaseRecentlyUsed.css";
            domainMap[(object)("KnowledgeBaseNavigator")] = "Resources/KnowledgeBaseNavigator.css";
            // Here the name is "KnowledgeBaseKBDashboard" while the file is
            // "Resources/KBDashboard.css", so getValue("KBDashboard") returns null.
            domainMap[(object)("KnowledgeBaseKBDashboard")] = "Resources/KBDashboard.css";
            domainMap[(object)("Notification")] = "Resources/Notification.css";
            domainMap[(object)("Confirmation")] = "Resources/Confirmation.css";
            domainMap[(object)("KnowledgeBaseKnowledgeBase")] = "Resources/KnowledgeBaseKnowledgeBase.css";
            domainMap[(object)("Login")] = "Resources/Login.css";
            // The name carries a "KnowledgeBase" prefix that the description "KBActivity" lacks;
            // only "KnowledgeBaseKBActivity" leads to "Resources/KBActivity.css".
            domainMap[(object)("KnowledgeBaseKBActivity")] = "Resources/KBActivity.css";
            // Names prefixed "MyAccount" point at files without it, e.g. "MyAccountMyActivity"
            // returns "Resources/MyActivity.css".
            domainMap[(object)("MyAccountMyActivity")] = "Resources/MyActivity.css";
            domainMap[(object)("MyAccountMyFavoritesKBs")] = "Resources/MyFavoritesKBs.css";
            domainMap[(object)("SecurityPermissions")] = "Resources/SecurityPermissions.css";
            domainMap[(object)("SecurityUsers")] = "Resources/SecurityUsers.css";
            domainMap[(object)("SecurityAdvanced")] = "Resources/SecurityAdvanced.css";
            domainMap[(object)("MyAccountInformation")] = "Resources/MyAccountInformation.css";
            domainMap[(object)("KBDocumentation")] = "Resources/KBDocumentation.css";
            domainMap[(object)("KBVersion")] = "Resources/KBVersion.css";
            domainMap[(object)("KBLocks")] = "Resources/KBLocks.css";
            domainMap[(object)("License")] = "Resources/License.css";
            domainMap[(object)("Backups")] = "Resources/Backups.css";
            domainMap[(object)("Service")] = "Resources/Service.css";
            domainMap[(object)("Support")] = "Resources/Support.css";
            domainMap[(object)("NewKB")] = "Resources/NewKB.css";
         }
         // An unknown name returns null and a null name makes the Hashtable throw, so a null
         // result means the name is not one of the 33.
         return (String)domainMap[(object)(key)];
      }
   }

}
