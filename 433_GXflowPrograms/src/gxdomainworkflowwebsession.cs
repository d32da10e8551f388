/*
 * Names the session variable keys the workflow web pages use and gives each one a readable label.
 * The static constructor fills a shared Hashtable once. getDescription trims a key, looks up its
 * label and returns what context.GetMessage makes of it, while getValues returns the keys
 * themselves, sorted.
 */
using System ;
using System.Collections;

namespace GXflow.Programs
{
	public class gxdomainworkflowwebsession
	   {
	   private static Hashtable domain = new Hashtable();
	   static gxdomainworkflowwebsession ()
	   {
		   // Key casing is mixed, with GXflowUsrSH and GXflowIsFormDesigner against GXFlow
		   // elsewhere, and lookups are case-sensitive, so getDescription("GXFlowUsrSH") finds no
		   // entry and passes null on.
		   domain["GXflowUsrSH"] = "Session Handle";
		   domain["GXFlowHasFunctionalRoles"] = "Has Functional Roles";
		   domain["GXFlowIsAdministrator"] = "Is Administrator";
		   domain["GXFlowIsSecurityAdministrator"] = "Is Security Administrator";
		   domain["GXFlowIsManagerReadOnly"] = "Is Manager Read Only";
		   domain["GXFlowIsManager"] = "Is Manager";
		   domain["GXFlowUsrCod"] = "User Code";
		   domain["Language"] = "Language";
		   domain["GXFlowUsrAccLevel"] = "User Access Level";
		   domain["GXFlowUsrName"] = "User Name";
		   domain["GXFlowMenu"] = "Menu";
		   domain["GXFlowBaseURL"] = "Base URL";
		   domain["GXFlowError"] = "Error";
		   domain["GXFlowParticipantsFilters"] = "Participants Filters";
		   domain["GXFlowUsersFilters"] = "User Filters";
		   domain["GXFlowInboxFilters"] = "Inbox Filters";
		   domain["GXFlowOutboxFilters"] = "Outbox Filters";
		   domain["GXFlowProcessesFilters"] = "Processes Filters";
		   domain["GXFlowTasksFilters"] = "Tasks Filters";
		   domain["GXFlowEventFilters"] = "Event Filters";
		   domain["GXFlowDocumentsFilters"] = "Documents Filters";
		   domain["GXFlowProcessDefsFilters"] = "Process Definitions Filters";
		   domain["GXFlowErrorMessage"] = "Error Message";
		   domain["GXFlowShowPreview"] = "Show Preview";
		   domain["GXFlowPrototyping"] = "Prototyping";
		   domain["GXFlowRoleFilter"] = "Role Filter";
		   domain["GXFlowCalendarFilter"] = "Calendar Filter";
		   domain["GXFlowProcessFilter"] = "Process Filter";
		   domain["GXFlowReady"] = "Ready";
		   domain["GXFlowReturnApp"] = "Return App";
		   domain["GXFlowNewPassword"] = "New Password";
		   domain["GXFlowDocumentAttributes"] = "Document Attributes";
		   domain["GXFlowRecipients"] = "Recipients";
		   domain["GXFlowIsBackendAdministrator"] = "is Backend Administrator";
		   domain["GAMErrorURL"] = "GAMError Url";
		   domain["GAMSessionRoles"] = "GAMSession Roles";
		   domain["GXflowIsFormDesigner"] = "Is Form Designer";
	   }

	   public static String getDescription( GeneXus.Application.IGxContext context ,
													String key )
	   {
		 String keyValue ;
		 keyValue = GeneXus.Utils.StringUtil.Trim( key) ;
		 return (String) context.GetMessage( (String) domain[keyValue] , "");
	   }

	   public static GeneXus.Utils.GxSimpleCollection getValues()
	   {
	      GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
	      ArrayList tValues = new ArrayList(domain.Keys);
	      // The current culture's comparison weighs letters before case, so GXflowIsFormDesigner
	      // sorts among the GXFlowIs keys, after GXFlowIsBackendAdministrator and before
	      // GXFlowIsManager. Ordinal comparison would instead place every GXflow key after all
	      // GXFlow keys.
	      tValues.Sort();
	      foreach (String itemValue in tValues)
	      {
	         // Each item added is a key string, never its label, so labels need a separate
	         // getDescription call.
	         value.Add(itemValue);
	      }

	      return value ;
	   }
	}

} // end of namespace GXflow.Programs
