/*
 * Maps numeric preference identifiers to setting names, stored as short keys in a static Hashtable
 * that the static constructor fills once. The numbers group related settings: for example, 10 to
 * 250 cover inbox behavior, 1010 to 1062 mostly mail settings, 1100 to 1127 the protection
 * service, and 1300 to 1312 event switches, with later ranges for documents, popups, passwords and
 * dynamic forms. getDescription resolves one identifier through the context, and getValues returns
 * the identifiers in ascending numeric order.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace PelnoDor.Programs
{
	public class gxdomainwfprefid
	{
		/// <summary>
		/// Keys are boxed shorts. The short parameter of getDescription boxes the same way, so
		/// lookups match, whereas an int of the same value would not equal a boxed short key.
		/// </summary>
		static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainwfprefid ()
		{
			// Entries are not added in numeric order (1399, for instance, sits among the low inbox
			// codes), but getValues sorts, so insertion order affects results only where a key is
			// assigned twice.
			domain[(short)1300] = "ENABLE_EVENTS";
			domain[(short)1301] = "ENABLE_NEW_INSTANCE_EVENT";
			domain[(short)1302] = "ENABLE_STATE_CHANGE_EVENT";
			domain[(short)1303] = "ENABLE_PRIORITY_CHANGE_EVENT";
			domain[(short)1304] = "ENABLE_ASSIGNMENT_CHANGE_EVENT";
			domain[(short)1305] = "ENABLE_DATA_CHANGE_EVENT";
			domain[(short)1306] = "ENABLE_WARNING_EVENT";
			domain[(short)1307] = "ENABLE_DEADLINE_EVENT";
			domain[(short)1308] = "ENABLE_ERROR_EVENT";
			domain[(short)1309] = "ENABLE_CONDITION_NON_SATISFIED_EVENT";
			domain[(short)1310] = "ENABLE_RESOURCE_NON_AVAILABLE_EVENT";
			domain[(short)1311] = "ENABLE_EXTERNAL_EVENT";
			domain[(short)1100] = "PROTECTION_SERVICE_HOST";
			domain[(short)1110] = "PROTECTION_SERVICE_PORT";
			domain[(short)1120] = "PROTECTION_SERVICE_BASE_URL";
			domain[(short)1121] = "PROTECTION_SERVICE_CONNECTION_TIMEOUT";
			domain[(short)1122] = "NOMINATE_USERS_AUTOMATICALLY";
			domain[(short)1130] = "FETCH";
			domain[(short)1140] = "MAX_FETCH";
			domain[(short)1210] = "ENCRYPT_KEY";
			domain[(short)1200] = "REBUILD_WORKLISTS";
			domain[(short)1220] = "LANGUAGE";
			domain[(short)1230] = "DATA_VERSION";
			domain[(short)1010] = "SMTP_SERVER";
			domain[(short)1011] = "SMTP_PORT";
			domain[(short)1020] = "SMTP_EMAIL";
			domain[(short)1030] = "SMTP_NAME";
			domain[(short)1040] = "SMTP_AUTHENTICATION";
			domain[(short)1050] = "SMTP_USER";
			domain[(short)1060] = "SMTP_PASSWORD";
			domain[(short)10] = "INBOX_PRIORITY_VISIBLE";
			domain[(short)20] = "INBOX_MAIL_VISIBLE";
			domain[(short)30] = "INBOX_WARNING_VISIBLE";
			domain[(short)40] = "INBOX_DOCUMENTS_VISIBLE";
			domain[(short)50] = "INBOX_PREVIEW_VISIBLE";
			domain[(short)60] = "INBOX_HISTORY_VISIBLE";
			domain[(short)70] = "INBOX_SUBJECT_VISIBLE";
			domain[(short)80] = "INBOX_TASK_VISIBLE";
			domain[(short)90] = "INBOX_CREATED_VISIBLE";
			domain[(short)100] = "INBOX_DELEGATE_VISIBLE";
			domain[(short)101] = "INBOX_SEND_VISIBLE";
			// Although it is placed among the inbox entries, 1399 sorts between 1391 and 1400 in
			// getValues.
			domain[(short)1399] = "POPUP";
			domain[(short)111] = "REFRESH_PARENT";
			domain[(short)120] = "TREE";
			domain[(short)130] = "ROWS";
			domain[(short)131] = "ENABLE_EXTENDED_ACTIONS";
			domain[(short)140] = "REFRESH";
			domain[(short)150] = "REFRESH_TIMEOUT";
			domain[(short)160] = "NOTICE_NEW_TASK";
			domain[(short)161] = "NOTICE_NEW_TASK_ARRIVAL";
			domain[(short)162] = "EMAIL_FORMAT";
			domain[(short)170] = "CHECK_FOR_NEW_TASKS_TIMEOUT";
			domain[(short)180] = "CHECK_TYPE";
			domain[(short)200] = "MASSIVE_PROCESSING";
			domain[(short)210] = "SUBJECT_BEHAVIOR";
			domain[(short)220] = "TASK_BEHAVIOR";
			domain[(short)230] = "MERGE_TASK_SUBJECT";
			domain[(short)1070] = "AUTHENTICATION";
			domain[(short)1090] = "COMMIT";
			domain[(short)1180] = "SESSION_TIMEOUT";
			domain[(short)1181] = "RECONNECT_AUTOMATICALLY";
			domain[(short)1170] = "HTML_EMAIL_URL";
			domain[(short)1150] = "CHART_SERVER";
			domain[(short)1160] = "CHART_SERVER_URL";
			domain[(short)1312] = "ENABLE_ACTION_PERFORMED_EVENT";
			domain[(short)1350] = "UPLOAD_PATH";
			domain[(short)1340] = "ENABLE_DOCUMENTS";
			domain[(short)1081] = "AUTHENTICATE_VIA_EXTERNAL_LOGIN_PAGE";
			domain[(short)1082] = "EXTERNAL_LOGIN_PAGE";
			domain[(short)102] = "INBOX_COMMENTS_VISIBLE";
			domain[(short)1123] = "PROTECTION_SERVICE_ANONYMOUS_ACCESS";
			domain[(short)1124] = "PROTECTION_SERVICE_AUTHENTICATION_METHOD";
			domain[(short)1125] = "PROTECTION_SERVICE_USER";
			domain[(short)1126] = "PROTECTION_SERVICE_PASSWORD";
			domain[(short)1127] = "PROTECTION_SERVICE_REALM";
			domain[(short)1061] = "NOTIFICATION_MESSAGE_FORMAT";
			domain[(short)1351] = "ENABLE_FULL_TEXT_SEARCH";
			domain[(short)1352] = "INDEX_DIRECTORY";
			domain[(short)1360] = "ENABLE_ADAPTABILITY";
			domain[(short)1370] = "ENABLE_ASYNCHRONOUS_COMPLETION";
			domain[(short)1380] = "PRECALCULATE_PROCESS_PARTICIPANTS";
			domain[(short)1381] = "KEEP_CALCULATIONS_FOR_COMPLETED_PROCESSES";
			domain[(short)1353] = "ENABLE_DIGITAL_SIGNATURE";
			domain[(short)1354] = "CA_CERTIFICATES_DIRECTORY";
			domain[(short)1355] = "AUTOMATIC_USER_CERTIFICATE_INSERTION";
			domain[(short)132] = "MAX_TOOBAR_BUTTONS";
			// This line assigns key 130 a second time; the Hashtable indexer replaces the earlier
			// ROWS value, so getDescription(130) resolves MAX_PAGE_SIZE and getValues lists 130
			// only once.
			domain[(short)130] = "MAX_PAGE_SIZE";
			domain[(short)1062] = "SMTP_ SECURE";
			domain[(short)1390] = "NULL_ OU_ BEHAVIOR";
			domain[(short)1400] = "AUTORESIZE_ POPUPS";
			domain[(short)1401] = "POPUP_ HEIGHT";
			domain[(short)1402] = "POPUP_ WIDTH";
			domain[(short)1083] = "AUTHENTICATION_ PROGRAM";
			domain[(short)1410] = "ENCRYPT_ URL_ PARAMETERS";
			domain[(short)1420] = "PASSWORD_ DURATION";
			domain[(short)211] = "ENABLE_ DOUBLE_ CLICK";
			domain[(short)250] = "AUTO_EXECUTE";
			domain[(short)1450] = "OVERRIDE_ TASK_ ROLES";
			domain[(short)1221] = "ENABLE_ MULTILANAGUAGE_ SUPPORT";
			domain[(short)1421] = "ENABLE_ PASSWORD_ EXPIRATION";
			domain[(short)1391] = "DISABLE_ PROCESS_ SELECTION_ START";
			domain[(short)1084] = "CHECK_GAM_CHANGES_ON_REFRESH";
			domain[(short)1500] = "ENABLE_DYNAMIC_FORMS";
			domain[(short)1501] = "DYNAMIC_FORM_INVOKER_URL";
			// Every identifier here is at most 1502, well within the range of short.
			domain[(short)1502] = "DYNAMIC_FORMS_PROVIDER";
		}

		public static string getDescription(IGxContext context, short key)
		{
			// A short with no entry, such as 0 or 1000, yields null from the Hashtable, and that
			// null is what GetMessage receives.
			return context.GetMessage( (string) domain[key], "");
		}
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			System.Collections.ArrayList list = new System.Collections.ArrayList(domain.Keys);
			// Comparer.Default orders the boxed shorts numerically, so the result starts 10, 20,
			// 30 and ends 1500, 1501, 1502.
			list.Sort();
			foreach( short elem in list)
			{
				value.Add(elem);
			}
			return value;
		}
	}
}
