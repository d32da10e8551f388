/*
 * Maps menu and submenu identifiers to message keys. getDescription trims an identifier and
 * localizes its key through GetMessage, while getValues returns every identifier sorted. Top-level
 * entries such as DESKTOP map to themselves, and many child entries carry their parent's name as a
 * prefix in the message key, for example INBOX to DESKTOP_INBOX. The static constructor fills the
 * shared table once, before either method first reads it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfsubmenuids
	{
		/// <summary>
		/// Shared by all calls and filled only in the static constructor. Identifiers match
		/// case-sensitively and must be unique, because a repeated key would replace the earlier
		/// entry.
		/// </summary>
		private static Hashtable domain = new Hashtable();
		static gxdomainwfsubmenuids()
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
			// The space inside this identifier is part of the key; trimming removes only outer
			// spaces, so callers must pass it exactly.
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
		public static string getDescription( IGxContext context ,
		 String key )
		{
			// An unknown identifier yields null from the Hashtable, which is passed to GetMessage
			// unchanged.
			string value=StringUtil.Trim(key);
			return context.GetMessage( (string) domain[value] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			// The default comparer orders strings by the current culture, so ABOUT and ACTIONS
			// lead the list; the result holds identifiers, not their descriptions.
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
