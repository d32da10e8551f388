/*
 * Lists the sort orders a caller can ask for, with one _ASC and one _DESC key per column such as
 * TIMESTAMP, USER, STATE or DEADLINE. getDescription trims the given key, looks it up and hands
 * the stored text to context.GetMessage, while getValues returns every key sorted. The table is
 * filled once in the static constructor and only read afterward, so all callers share the same
 * entries.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	public class gxdomainwforder
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwforder ()
		{
			domain["TIMESTAMP_ASC"] = "TIMESTAMP_ASC";
			domain["TIMESTAMP_DESC"] = "TIMESTAMP_DESC";
			domain["USER_ASC"] = "USER_ASC";
			domain["USER_DESC"] = "USER_DESC";
			domain["TYPE_ASC"] = "TYPE_ASC";
			domain["TYPE_DESC"] = "TYPE_DESC";
			domain["SOURCE_ASC"] = "SOURCE_ASC";
			domain["SOURCE_DESC"] = "SOURCE_DESC";
			domain["TARGET_ASC"] = "TARGET_ASC";
			domain["TARGET_DESC"] = "TARGET_DESC";
			domain["CREATED_ASC"] = "CREATED_ASC";
			domain["CREATED_DESC"] = "CREATED_DESC";
			domain["ENDED_ASC"] = "ENDED_ASC";
			domain["ENDED_DESC"] = "ENDED_DESC";
			domain["STATE_ASC"] = "STATE_ASC";
			domain["STATE_DESC"] = "STATE_DESC";
			domain["SUBJECT_ASC"] = "SUBJECT_ASC";
			domain["SUBJECT_DESC"] = "SUBJECT_DESC";
			domain["TASK_ASC"] = "TASK_ASC";
			domain["TASK_DESC"] = "TASK_DESC";
			domain["PRIORITY_ASC"] = "PRIORITY_ASC";
			domain["PRIORITY_DESC"] = "PRIORITY_DESC";
			domain["WARNING_ASC"] = "WARNING_ASC";
			domain["WARNING_DESC"] = "WARNING_DESC";
			domain["PROCESS_ASC"] = "PROCESS_ASC";
			domain["PROCESS_DESC"] = "PROCESS_DESC";
			domain["DURATION_ASC"] = "DURATION_ASC";
			domain["DURATION_DESC"] = "DURATION_DESC";
			domain["UPDATED_ASC"] = "UPDATED_ASC";
			domain["UPDATED_DESC"] = "UPDATED_DESC";
			domain["NAME_ASC"] = "NAME_ASC";
			domain["NAME_DESC"] = "NAME_DESC";
			domain["AUTHOR_ASC"] = "AUTHOR_ASC";
			domain["AUTHOR_DESC"] = "AUTHOR_DESC";
			domain["VIEWER_ASC"] = "VIEWER_ASC";
			domain["VIEWER_DESC"] = "VIEWER_DESC";
			domain["VERSION_ASC"] = "VERSION_ASC";
			domain["VERSION_DESC"] = "VERSION_DESC";
			domain["CHECKEDOUT_ASC"] = "CHECKEDOUT_ASC";
			domain["CHECKEDOUT_DESC"] = "CHECKEDOUT_DESC";
			domain["DEADLINE_ASC"] = "DEADLINE_ASC";
			domain["DEADLINE_DESC"] = "DEADLINE_DESC";
			// From here on, some stored texts differ from their keys, such as "ID_ ASC" for the
			// key ID_ASC. getDescription uses the stored text, not the key.
			domain["ID_ASC"] = "ID_ ASC";
			domain["ID_DESC"] = "ID_ DESC";
			domain["DESCRIPTION_ASC"] = "DESCRIPTION_ ASC";
			domain["DESCRIPTION_DESC"] = "DESCRIPTION_ DESC";
			domain["DEFINITION_ASC"] = "DEFINITION_ ASC";
			domain["DEFINITION_DESC"] = "DEFINITION_ DESC";
			domain["BLOCKED_ASC"] = "BLOCKED_ ASC";
			domain["BLOCKED_DESC"] = "BLOCKED_ DESC";
			domain["OUTOFOFFICE_ASC"] = "OUTOFOFFICE_ ASC";
			domain["OUTOFOFFICE_DESC"] = "OUTOFOFFICE_ DESC";
			domain["OWNER_ASC"] = "OWNER_ ASC";
			domain["OWNER_DESC"] = "OWNER_ DESC";
			domain["ORDER_ASC"] = "ORDER_ASC";
			domain["ORDER_DESC"] = "ORDER_DESC";
		}
		public static string getDescription( IGxContext context ,string key )
		{
			// The Hashtable compares strings case-sensitively. Trimming lets a padded "USER_ASC "
			// match, but "user_asc" still finds nothing and yields null for GetMessage.
			key = StringUtil.Trim(key);
			return (string)context.GetMessage( (string)domain[key] ,"");
		}
		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList list = new ArrayList(domain.Keys);
			// Sorting uses the default comparer, which orders strings by the current culture, so
			// the key order can vary with the culture in use.
			list.Sort();
			foreach(string item in list)
				value.Add(item);
			return value;
		}
	}
}
