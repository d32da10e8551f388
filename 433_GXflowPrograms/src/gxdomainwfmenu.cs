/*
 * Maps menu option keys to description texts in a static table that the static constructor builds
 * once. getDescription trims the key, looks it up and passes the stored text through the context's
 * GetMessage; getValues returns every key, sorted, in a new collection. Several texts differ from
 * their keys by a prefix, for example INBOX maps to DESKTOP_INBOX.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class gxdomainwfmenu
   {
      private static Hashtable domain = new Hashtable();
      /// <summary>
      /// Each assignment goes through the Hashtable indexer, so a repeated key would replace the
      /// earlier text instead of throwing; every key here is distinct.
      /// </summary>
      static gxdomainwfmenu ()
      {
         domain["DESKTOP"] = "DESKTOP";
         domain["PROCESS_MANAGER"] = "PROCESS_MANAGER";
         domain["DOCUMENT_MANAGER"] = "DOCUMENT_MANAGER";
         domain["EVENT_VIEWER"] = "EVENT_VIEWER";
         domain["MANAGEMENT_CONSOLE"] = "MANAGEMENT_CONSOLE";
         domain["INBOX"] = "DESKTOP_INBOX";
         domain["OUTBOX"] = "DESKTOP_OUTBOX";
         domain["MY_PROCESSES"] = "DESKTOP_MYPROCESSES";
         domain["MY_DOCUMENTS"] = "DESKTOP_MYDOCUMENTS";
         domain["PROCESSES"] = "PROCESS_MANAGER_PROCESSES";
         domain["TASKS"] = "PROCESSMANAGER_TASKS";
         domain["PROCESS_DEFINITIONS"] = "PROCESSMANAGER_PROCESSDEFINITIONS";
         domain["PARTICIPANTS"] = "PROCESSMANAGER_PARTICIPANTS";
         domain["DOCUMENTS"] = "DOCUMENTMANAGER_DOCUMENTS";
         domain["EVENTS"] = "EVENTVIEWER_EVENTS";
         domain["USERS"] = "MANAGEMENTCONSOLE_USERS";
         domain["ROLES"] = "MANAGEMENTCONSOLE_ROLES";
         domain["CALENDARS"] = "PROCESS_MANAGER_CALENDARS";
         domain["ORGANIZATIONAL_UNITS"] = "MANAGEMENT_ CONSOLE_ ORGANIZATIONAL_ UNITS";
         // This key has an inner space, and the Trim in getDescription only affects the ends, so
         // callers must pass that space to match it.
         domain["ORGANIZATIONAL_ MODEL"] = "MANAGEMENT_ CONSOLE_ ORGANIZATIONAL_ MODEL";
         domain["ORGANIZATIONAL_UNIT_DEFINITIONS"] = "MANAGEMENT_CONSOLE_ORGANIZATIONAL_UNIT_DEFINITIONS";
         domain["HISTORY"] = "HISTORY";
         domain["START"] = "START";
         domain["SETTINGS"] = "SETTINGS";
         domain["SETTINGS_GENERAL"] = "SETTINGS_ GENERAL";
         domain["SETTINGS_ACCOUNT"] = "SETTINGS_ ACCOUNT";
         domain["WORK_WITH_DOCUMENTS"] = "WORK_WITH_DOCUMENTS";
         domain["SETTINGS_SERVER"] = "SETTINGS_ SERVER";
         domain["SETTINGS_SETTING"] = "SETTINGS_ SETTING";
         domain["DOCUMENT_VERSIONS"] = "DOCUMENT_ VERSIONS";
         domain["BUSINESS_EVENTS"] = "PROCESS_ MANAGER_ BUSINESS_ EVENTS";
         domain["DESKTOP_CALENDAR"] = "DESKTOP_ CALENDAR";
         domain["EVENT_VIEWER_CALENDAR"] = "EVENT_ VIEWER_ CALENDAR";
         domain["STATISTICS"] = "STATISTICS";
         domain["MY_PERFORMANCE"] = "DESKTOP_ MYPERFORMANCE";
         domain["TEAM_PERFORMANCE"] = "STATISTICS_ TEAM_ PERFORMANCE";
         domain["PROCESS_PERFORMANCE"] = "STATISTICS_ PROCESS_ PERFORMANCE";
         domain["TASK_PERFORMANCE"] = "STATISTICS_TASK_PERFORMANCE";
         domain["PROCESS_ANALYSIS"] = "Name1";
         domain["TASK_ANALYSIS"] = "STATISTICS_ TASK_ ANALYSIS";
         domain["NOTIFICATION_TEMPLATES"] = "PROCESS_ MANAGER_ NOTIFICATION_ TEMPLATES";
         domain["ABOUT"] = "ABOUT";
         domain["SETTINGS_SUBGROUP"] = "SETTINGS_ SUBGROUP";
         domain["SETTINGS_GROUP"] = "SETTINGS_ GROUP";
         domain["BACKEND"] = "BACKEND";
         domain["COMPONENTS"] = "BACKEND_ COMPONENTS";
         domain["ACTIONS"] = "BACKEND_ ACTIONS";
         domain["MENUS"] = "BACKOFFICE_ MENUS";
         domain["DESKTOP_MYPREFERENCES"] = "DESKTOP_MYPREFERENCES";
         domain["DYNAMIC_FORMS"] = "DYNAMIC_FORMS";
         domain["DYNAMIC_FORM_DEFINITIONS"] = "DYNAMIC_FORMS_DYNAMIC_FORM_DEFINITIONS";
         domain["DYNAMIC_FORM_DOMAINS"] = "DYNAMIC_FORMS_DYNAMIC_FORM_DOMAINS";
         domain["DYNAMIC_FORM_ELEMENTS"] = "DYNAMIC_FORMS_DYNAMIC_FORM_ELEMENTS";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         // Matching is exact and case-sensitive after trimming the ends, so inbox does not find
         // INBOX, and any unknown key gives null.
         value = (String)(domain[StringUtil.Trim( key)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Comparer.Default orders strings by the current culture, so keys containing underscores
         // and spaces may sort differently than under an ordinal comparison; the order never
         // follows insertion.
         keys.Sort();
         foreach (string key in keys)
         {
            // Only the keys go into the result; a caller that needs the texts must call
            // getDescription for each key.
            value.Add(key);
         }
         return value;
      }

   }

}
