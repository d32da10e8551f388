/*
 * Maps a fixed set of string codes to message texts. The static constructor fills one shared table
 * once. getDescription trims a code and passes its stored text to the context's GetMessage.
 * getValues lists every code in sorted order. Both methods only read the table, so they can be
 * called in any order once the type is in use.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class WorkflowCliAppDomain
	{
		/// <summary>
		/// Key is the code callers pass and value is the text handed to GetMessage. For some
		/// entries the two differ: "COMPONENTS" holds "BACKEND_ COMPONENTS" and "MY_DOCUMENTS"
		/// holds "MY_ DOCUMENTS", so callers must pass the key, not the stored text.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static WorkflowCliAppDomain ()
		{
			domain["DOCUMENTS"] = "DOCUMENTS";
			domain["EVENTS"] = "EVENTS";
			domain["HISTORY"] = "HISTORY";
			domain["INBOX"] = "INBOX";
			domain["OUTBOX"] = "OUTBOX";
			domain["MYPROCESSES"] = "MYPROCESSES";
			domain["PROCESSES"] = "PROCESSES";
			domain["PROCESSDEFS"] = "PROCESSDEFS";
			domain["TASKS"] = "TASKS";
			domain["PARTICIPANTS"] = "PARTICIPANTS";
			domain["USERS"] = "USERS";
			domain["WORK_WITH_DOCUMENTS"] = "WORK_WITH_DOCUMENTS";
			domain["CALENDARS"] = "CALENDARS";
			domain["MY_DOCUMENTS"] = "MY_ DOCUMENTS";
			domain["MY_PROCESSES"] = "MY_ PROCESSES";
			domain["PROCESS_DEFINITIONS"] = "PROCESS_DEFINITIONS";
			domain["ORGANIZATIONAL_UNITS"] = "ORGANIZATIONAL_UNITS";
			domain["ROLES"] = "ROLES";
			domain["ORGANIZATIONAL_UNIT_DEFINITIONS"] = "ORGANIZATIONAL_UNIT_DEFINITIONS";
			domain["INFORMATION"] = "INFORMATION";
			domain["DIALOG"] = "DIALOG";
			domain["DOCUMENT_VERSIONS"] = "DOCUMENT_ VERSIONS";
			domain["BUSINESS_EVENTS"] = "BUSINESS_ EVENTS";
			domain["NOTIFICATION_TEMPLATES"] = "NOTIFICATION_ TEMPLATES";
			domain["NOTIFICATIONS"] = "NOTIFICATIONS";
			domain["DELEGATE"] = "DELEGATE";
			domain["REACTIVATE"] = "REACTIVATE";
			domain["COMPONENTS"] = "BACKEND_ COMPONENTS";
			domain["ACTIONS"] = "BACKOFFICE_ ACTIONS";
			domain["MENUS"] = "BACKEND_ MENUS";
			domain["DYNAMIC_FORM_DEFINITIONS"] = "DYNAMIC_FORM_DEFINITIONS";
			domain["DYNAMIC_FORM_DOMAINS"] = "DYNAMIC_FORM_DOMAINS";
			domain["DYNAMIC_FORM_ELEMENTS"] = "DYNAMIC_FORM_ELEMENTS";
			domain["PROCESS_PERFORMANCE"] = "PROCESS_PERFORMANCE";
			domain["PROCESS_ANALYSIS"] = "PROCESS_ANALYSIS";
			domain["SETTINGS_SERVER"] = "SETTINGS_SERVER";
			domain["TASK_ANALYSIS"] = "TASK_ANALYSIS";
			domain["TASK_PERFORMANCE"] = "TASK_PERFORMANCE";
			domain["TEAM_PERFORMANCE"] = "TEAM_PERFORMANCE";
			domain["MY_PERFORMANCE"] = "MY_PERFORMANCE";
			domain["USER_PREFERENCES"] = "USER_PREFERENCES";
			domain["ICONS"] = "BACKEND_ICONS";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             String key )
		{
			String sKey ;
			// Only surrounding blanks are removed and the lookup stays case-sensitive. " INBOX "
			// finds "INBOX", but "inbox" misses, the table yields null, and that null is what
			// GetMessage receives.
			sKey = StringUtil.Trim(key);
			return (String)(context.GetMessage( (String)domain[sKey], ""));
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value ;
			value = new GxSimpleCollection();
			ArrayList list ;
			list = new ArrayList(domain.Keys);
			// Hashtable key order is not defined, so the codes are sorted with the default
			// comparer, which uses the current culture, to give a stable list. The returned
			// collection holds the codes, not their texts.
			list.Sort();
			foreach ( String key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
