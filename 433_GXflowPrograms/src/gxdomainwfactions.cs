/*
 * Lists the workflow action codes with their description strings in a shared static Hashtable,
 * which the static constructor fills before any static member is used. getDescription trims the
 * incoming code, looks it up and hands the description to context.GetMessage with an empty second
 * argument, then returns the result. getValues copies only the keys into an ArrayList, sorts them
 * and returns them as a GxSimpleCollection. Both methods only read the table once it is built.
 */
using System ;
using System.Collections;

namespace GXflow.Programs
{
	public class gxdomainwfactions
	   {
	   /// <summary>
	   /// Keyed by action code; each value is the description string given to GetMessage, and in
	   /// most entries it repeats the code.
	   /// </summary>
	   private static Hashtable domain = new Hashtable();
	   static gxdomainwfactions ()
	   {
		   // Entries use the indexer, so a repeated code would replace its earlier description
		   // instead of throwing as Hashtable.Add would.
		   domain["ABORT"] = "ABORT";
		   domain["BLOCK"] = "BLOCK";
		   domain["CHANGE_APPLICATION_DATA"] = "CHANGE_APPLICATION_DATA";
		   domain["CHANGE_DEADLINE"] = "CHANGE_DEADLINE";
		   domain["CHANGE_PRIORITY"] = "CHANGE_PRIORITY";
		   domain["CHANGE_RESTRICTIONS"] = "CHANGE_RESTRICTIONS";
		   domain["CHECKIN"] = "CHECKIN";
		   domain["CHECKOUT"] = "CHECKOUT";
		   domain["COLLABORATE"] = "COLLABORATE";
		   domain["COMPLETE"] = "COMPLETE";
		   domain["CONFIRM"] = "CONFIRM";
		   domain["CONSULT"] = "CONSULT";
		   domain["DELEGATE"] = "DELEGATE";
		   domain["DISABLE"] = "DISABLE";
		   domain["DISPLAY"] = "DISPLAY";
		   domain["EDIT"] = "EDIT";
		   domain["ENABLE"] = "ENABLE";
		   domain["EXECUTE"] = "EXECUTE";
		   domain["GET_DEFAULTS"] = "GET_DEFAULTS";
		   domain["NEW"] = "NEW";
		   domain["PREVIEW"] = "PREVIEW";
		   domain["REACTIVATE"] = "REACTIVATE";
		   domain["REASSIGN"] = "REASSIGN";
		   domain["RELEASE"] = "RELEASE";
		   domain["REMOVE"] = "REMOVE";
		   domain["RENAME"] = "RENAME";
		   domain["RESUME"] = "RESUME";
		   domain["SKIP"] = "SKIP";
		   domain["SUSPEND"] = "SUSPEND";
		   domain["UNBLOCK"] = "UNBLOCK";
		   domain["UNDO"] = "UNDO";
		   domain["UNDO_CHECKOUT"] = "UNDO_CHECKOUT";
		   domain["VIEW_COMMENTS"] = "VIEW_COMMENTS";
		   domain["VIEW_CONDITIONALS"] = "VIEW_CONDITIONALS";
		   domain["VIEW_DETAILS"] = "VIEW_DETAILS";
		   domain["VIEW_DOCUMENTS"] = "VIEW_DOCUMENTS";
		   domain["VIEW_HISTORY"] = "VIEW_HISTORY";
		   domain["VIEW_MEMBERS"] = "VIEW_MEMBERS";
		   domain["VIEW_OPTIONALS"] = "VIEW_OPTIONALS";
		   domain["VIEW_ORGANIZATIONAL_UNITS"] = "VIEW_ORGANIZATIONAL_UNITS";
		   domain["VIEW_ROLES"] = "VIEW_ROLES";
		   domain["VIEW_SUPERIORS"] = "VIEW_SUPERIORS";
		   domain["VIEW_TARGET"] = "VIEW_TARGET";
		   domain["VIEW_USERS"] = "VIEW_USERS";
		   domain["VIEW_VERSIONS"] = "VIEW_VERSIONS";
		   domain["ADD_COMMENTS"] = "ADD_COMMENTS";
		   domain["TAKE"] = "TAKE";
		   domain["SEARCH"] = "SEARCH";
		   domain["READ"] = "READ";
		   domain["LOW_PRIORITY"] = "LOW_PRIORITY";
		   domain["HIGH_PRIORITY"] = "HIGH_PRIORITY";
		   domain["OTHER_ACTIONS"] = "OTHER_ ACTIONS";
		   domain["TOGGLE_BLOCKED"] = "TOGGLE_ BLOCKED";
		   domain["CANCEL"] = "CANCEL";
		   domain["VIEW_APPLICATION_DATA"] = "VIEW_APPLICATION_DATA";
		   domain["VIEW_OUT_OF_OFFICE"] = "VIEW_ OUT_ OF_ OFFICE";
		   domain["VIEW_CANDIDATES"] = "VIEW_ CANDIDATES";
		   domain["VIEW_DIGITAL_SIGNATURE"] = "VIEW_ DIGITAL_ SIGNATURE";
		   domain["MIGRATE_TO_ACTIVE_VERSION"] = "MIGRATE_ TO_ ACTIVE_ VERSION";
		   domain["ASSIGN"] = "ASSIGN";
		   domain["VIEW_ATTRIBUTES"] = "VIEW_ATTRIBUTES";
		   domain["VIEW_NOTIFICATIONS"] = "VIEW_ NOTIFICATIONS";
		   domain["COPY"] = "COPY";
		   domain["VIEW_DIAGRAM"] = "VIEW_ DIAGRAM";
		   domain["ANIMATE"] = "ANIMATE";
		   domain["VIEW_ACTIONS"] = "VIEW_ACTIONS";
		   domain["VIEW_COMPONENTS"] = "VIEW_ COMPONENTS";
		   domain["IMPORT"] = "IMPORT";
		   domain["EXPORT"] = "EXPORT";
		   domain["NEW_VERSION"] = "NEW_VERSION";
		   domain["EDIT_CONDITIONS"] = "EDIT_CONDITIONS";
		   domain["EDIT_PARAMETERS"] = "EDIT_PARAMETERS";
		   domain["UP"] = "UP";
		   domain["DOWN"] = "DOWN";
		   domain["EDIT_ELEMENTS"] = "EDIT_ELEMENTS";
		   domain["EDIT_ACTIONS"] = "EDIT_ACTIONS";
		   domain["EDIT_COMPONENTS"] = "EDIT_COMPONENTS";
		   domain["CHANGE_ICON"] = "CHANGE_ICON";
	   }

	   public static String getDescription( GeneXus.Application.IGxContext context ,
													String key )
	   {
		 String keyValue ;
		 // Trimming lets padded input match, so " EDIT " finds EDIT. The lookup itself stays
		 // case-sensitive, so "edit" misses and the indexer returns null.
		 keyValue = GeneXus.Utils.StringUtil.Trim( key) ;
		 return (String) context.GetMessage( (String) domain[keyValue] , "");
	   }

	   public static GeneXus.Utils.GxSimpleCollection getValues()
	   {
	      GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
	      ArrayList tValues = new ArrayList(domain.Keys);
	      // Comparer.Default orders strings by the current culture. A code that is a prefix of
	      // another sorts first, so UNDO comes before UNDO_CHECKOUT, and UNDO comes before UP
	      // because N precedes P.
	      tValues.Sort();
	      foreach (String itemValue in tValues)
	      {
	         // The collection receives the code strings themselves, not the descriptions, so
	         // labels come from calling getDescription per code.
	         value.Add(itemValue);
	      }

	      return value ;
	   }
	}

} // end of namespace GXflow.Programs
