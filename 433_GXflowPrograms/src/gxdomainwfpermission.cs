/*
 * Maps permission codes for the workflow's areas and operations to description strings held in a
 * static Hashtable that the static constructor builds once. Callers use getDescription, which
 * trims a code, looks it up and returns what context.GetMessage gives for the stored description.
 * The other entry point is getValues, which returns every code sorted. The table is only read
 * after construction, and getValues hands out codes rather than descriptions.
 */
using System ;
using System.Collections;

namespace GXflow.Programs
{
	public class gxdomainwfpermission
	   {
	   /// <summary>
	   /// Keys are the permission codes; values are the strings passed to GetMessage, which need
	   /// not match their key, for example SETTINGS_GRP stores SETTINGS_ GROUP.
	   /// </summary>
	   private static Hashtable domain = new Hashtable();
	   static gxdomainwfpermission ()
	   {
		   // Each assignment goes through the indexer, so listing a code twice keeps only the last
		   // description rather than raising an error.
		   domain["DESKTOP"] = "DESKTOP";
		   domain["PROCESS_MANAGER"] = "PROCESS_MANAGER";
		   domain["DOCUMENT_MANAGER"] = "DOCUMENT_MANAGER";
		   domain["EVENT_VIEWER"] = "EVENT_VIEWER";
		   domain["MANAGEMENT_CONSOLE"] = "MANAGEMENT_CONSOLE";
		   domain["INBOX"] = "INBOX";
		   domain["OUTBOX"] = "OUTBOX";
		   domain["MY_PROCESSES"] = "MY_ PROCESSES";
		   domain["MY_DOCUMENTS"] = "MY_ DOCUMENTS";
		   domain["PROCESSES"] = "PROCESSES";
		   domain["TASKS"] = "TASKS";
		   domain["PROCESS_DEFINITIONS"] = "PROCESS_ DEFINITIONS";
		   domain["PARTICIPANTS"] = "PARTICIPANTS";
		   domain["DOCUMENTS"] = "DOCUMENTS";
		   domain["EVENTS"] = "EVENTS";
		   domain["USERS"] = "USERS";
		   domain["ROLES"] = "ROLES";
		   domain["ORGANIZATIONAL_UNITS"] = "ORGANIZATIONAL_ UNITS";
		   domain["ORGANIZATIONAL_UNIT_DEFINITIONS"] = "ORGANIZATIONAL_ UNIT_ DEFINITIONS";
		   domain["HISTORY"] = "HISTORY";
		   domain["SETTINGS"] = "SETTINGS";
		   domain["SETTINGS_GENERAL"] = "SETTINGS_ GENERAL";
		   domain["SETTINGS_ACCOUNT"] = "SETTINGS_ ACCOUNT";
		   domain["SETTINGS_GRP"] = "SETTINGS_ GROUP";
		   domain["SETTINGS_SGP"] = "SETTINGS_ SUBGROUP";
		   domain["WORK_WITH_DOCUMENTS"] = "WORK_WITH_DOCUMENTS";
		   domain["SETTINGS_SERVER"] = "SETTINGS_ SERVER";
		   domain["SETTINGS_SETTING"] = "SETTINGS_ SETTING";
		   domain["DOCUMENT_VERSIONS"] = "DOCUMENT_ VERSIONS";
		   // Several codes carry a longer description than the code itself. BUSINESS_EVENTS and
		   // TEAM_PERFORMANCE, for instance, store descriptions prefixed with PROCESS_ MANAGER_
		   // and STATISTICS_ respectively, and those longer strings are what GetMessage receives.
		   domain["BUSINESS_EVENTS"] = "PROCESS_ MANAGER_ BUSINESS_ EVENTS";
		   domain["CALENDARS"] = "CALENDARS";
		   domain["STATISTICS"] = "STATISTICS";
		   domain["MY_PERFORMANCE"] = "MY_PERFORMANCE";
		   domain["TEAM_PERFORMANCE"] = "STATISTICS_ TEAM_ PERFORMANCE";
		   domain["PROCESS_PERFORMANCE"] = "STATISTICS_ PROCESS_ PERFORMANCE";
		   domain["TASK_PERFORMANCE"] = "STATISTICS_TASK_PERFORMANCE";
		   domain["PROCESS_ANALYSIS"] = "Name1";
		   domain["TASK_ANALYSIS"] = "STATISTICS_ TASK_ ANALYSIS";
		   domain["ABOUT"] = "ABOUT";
		   domain["PROCESSES_REACTIVATE"] = "PROCESS_MANAGER_PROCESSES_REACTIVATE";
		   domain["USERS_DISPLAY"] = "MANAGEMENT_CONSOLE_USERS_DISPLAY";
		   domain["USERS_EDIT"] = "MANAGEMENT_CONSOLE_USERS_EDIT";
		   domain["USERS_NEW"] = "MANAGEMENT_CONSOLE_USERS_NEW";
		   domain["USERS_REMOVE"] = "MANAGEMENT_CONSOLE_USERS_REMOVE";
		   // The single-character code _ is looked up like any other: getDescription(" _ ") trims
		   // to _ and passes SEPARATOR to GetMessage.
		   domain["_"] = "SEPARATOR";
		   domain["PROCESSES_ABORT"] = "PROCESS_ MANAGER_ PROCESSES_ ABORT";
		   domain["PROCESSES_SUSPEND"] = "PROCESS_MANAGER_PROCESSES_SUSPEND";
		   domain["PROCESSES_RESUME"] = "PROCESS_ MANAGER_ PROCESSES_ RESUME";
		   domain["PROCESSES_CHANGE_APPLICATION_DATA"] = "PROCESS_MANAGER_PROCESSES_CHANGE_APPLICATION_DATA";
		   domain["PROCESSES_CHANGE_DEADLINE"] = "PROCESS_MANAGER_PROCESSES_CHANGE_DEADLINE";
		   domain["PROCESSES_HIGH_PRIORITY"] = "PROCESS_ MANAGER_ PROCESSES_ HIGH_ PRIORITY";
		   domain["PROCESSES_LOW_PRIORITY"] = "PROCESS_ MANAGER_ PROCESSES_ LOW_ PRIORITY";
		   domain["PROCESSES_MIGRATE_TO_ACTIVE_VERSION"] = "PROCESS_ MANAGER_ PROCESSES_ MIGRATE_ TO_ ACTIVE_ VERSION";
		   domain["PROCESSES_VIEW_COMMENTS"] = "PROCESS_ MANAGER_ PROCESSES_ VIEW_ COMMENTS";
		   domain["PROCESSES_VIEW_DOCUMENTS"] = "PROCESS_ MANAGER_ PROCESSES_ VIEW_ DOCUMENTS";
		   domain["PROCESSES_VIEW_HISTORY"] = "PROCESS_ MANAGER_ PROCESSES_ VIEW_ HISTORY";
		   domain["PROCESSES_VIEW_ORGANIZATIONAL_UNITS"] = "PROCESS_ MANAGER_ PROCESSES_ VIEW_ ORGANIZATIONAL_ UNITS";
		   domain["TASKS_CHANGE_DEADLINE"] = "PROCESS_ MANAGER_ TASKS_ CHANGE_ DEADLINE";
		   domain["TASKS_HIGH_PRIORITY"] = "PROCESS_ MANAGER_ TASKS_ HIGH_ PRIORITY";
		   domain["TASKS_LOW_PRIORITY"] = "PROCESS_ MANAGER_ TASKS_ LOW_ PRIORITY";
		   domain["TASKS_REASSIGN"] = "PROCESS_ MANAGER_ TASKS_ REASSIGN";
		   domain["TASKS_SKIP"] = "PROCESS_ MANAGER_ TASKS_ SKIP";
		   domain["TASKS_UNDO"] = "PROCESS_ MANAGER_ TASKS_ UNDO";
		   domain["TASKS_VIEW_COMMENTS"] = "PROCESS_ MANAGER_ TASKS_ VIEW_ COMMENTS";
		   domain["TASKS_VIEW_DOCUMENTS"] = "PROCESS_ MANAGER_ TASKS_ VIEW_ DOCUMENTS";
		   domain["TASKS_VIEW_HISTORY"] = "PROCESS_ MANAGER_ TASKS_ VIEW_ HISTORY";
		   domain["CALENDARS_NEW"] = "PROCESS_ MANAGER_ CALENDARS_ NEW";
		   domain["CALENDARS_REMOVE"] = "PROCESS_ MANAGER_ CALENDARS_ REMOVE";
		   domain["NOTIFICATION_TEMPLATES"] = "NOTIFICATION_ TEMPLATES";
		   domain["NOTIFICATIONS"] = "NOTIFICATIONS";
		   domain["INBOX_DELEGATE"] = "INBOX_ DELEGATE";
		   domain["DESKTOP_HISTORY"] = "DESKTOP_ HISTORY";
		   domain["PROCESS_MANAGER_HISTORY"] = "PROCESS_ MANAGER_ HISTORY";
		   domain["DOCUMENT_MANAGER_DOCUMENT_VERSIONS"] = "DOCUMENT_ MANAGER_ DOCUMENT_ VERSIONS";
		   domain["DESKTOP_DOCUMENT_VERSIONS"] = "DESKTOP_ DOCUMENT_ VERSIONS";
		   domain["BACKEND"] = "BACKEND";
		   domain["DYNAMIC_FORMS"] = "DYNAMIC_FORMS";
	   }

	   public static String getDescription( GeneXus.Application.IGxContext context ,
													String key )
	   {
		 String keyValue ;
		 // When there is no entry for the trimmed code, the Hashtable indexer yields null, and
		 // that null is what reaches GetMessage. Codes are matched case-sensitively, so users_edit
		 // does not find USERS_EDIT.
		 keyValue = GeneXus.Utils.StringUtil.Trim( key) ;
		 return (String) context.GetMessage( (String) domain[keyValue] , "");
	   }

	   /// <summary>
	   /// Builds a new collection on each call, so a caller can change the result without altering
	   /// the shared table.
	   /// </summary>
	   public static GeneXus.Utils.GxSimpleCollection getValues()
	   {
	      GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
	      ArrayList tValues = new ArrayList(domain.Keys);
	      // Sorting uses Comparer.Default, which compares strings under the current culture, so
	      // where _ lands relative to the letter-led codes depends on that culture. Ordinal order
	      // would place it after every other code here.
	      tValues.Sort();
	      foreach (String itemValue in tValues)
	      {
	         // Only the codes go into the collection; a caller wanting the text for, say,
	         // CALENDARS_NEW passes that code back to getDescription.
	         value.Add(itemValue);
	      }

	      return value ;
	   }
	}

} // end of namespace GXflow.Programs
