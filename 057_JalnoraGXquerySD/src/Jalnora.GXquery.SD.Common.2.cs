/*
 * Seven separate lookup classes each map a fixed set of codes to a stored text: dotted state
 * paths, session key names, single letters or small short numbers. Each class fills its own
 * private Hashtable once, in its static constructor. getDescription looks a key up and passes the
 * stored text to context.GetMessage. getValues returns only the keys, sorted, never the texts. The
 * classes share no state, and no code shown writes to a table after its static constructor.
 */
using System;

namespace Jalnora.GXquery.SD
{
	public class gxdomainworkflowworkitemstate {
		/// <summary>
		/// Keys are the codes callers pass in and values are the texts handed to GetMessage; the
		/// indexer returns null for a key that is absent, so the cast to string below gets null
		/// rather than throwing.
		/// </summary>
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		/// <summary>
		/// Runs once, before the first use of any static member, so both public methods always see
		/// the full table.
		/// </summary>
		static gxdomainworkflowworkitemstate()
		{
			domain["open.active.ready"] = "OPEN_ACTIVE_READY";
			domain["open.active.assigned"] = "OPEN_ACTIVE_ASSIGNED";
			domain["open.active.in_process"] = "OPEN_ACTIVE_INPROCESS";
			domain["closed.completed"] = "CLOSED_COMPLETED";
			domain["open.suspended"] = "OPEN_SUSPENDED";
			domain["closed"] = "CLOSED";
			domain["open"] = "OPEN";
			domain["open.active"] = "OPEN_ACTIVE";
			domain["closed.abnormal"] = "CLOSED_ABNORMAL";
			domain["closed.abnormal.aborted"] = "CLOSED_ABNORMAL_ABORTED";
			domain["closed.abnormal.terminated"] = "CLOSED_ABNORMAL_TERMINATED";
			domain["closed.abnormal.expired"] = "CLOSED_ABNORMAL_EXPIRED";
			domain["closed.abnormal.delegated"] = "CLOSED_ABNORMAL_DELEGATED";
			domain["closed.abnormal.skipped"] = "CLOSED_ABNORMAL_SKIPPED";
			domain["closed.abnormal.undone"] = "CLOSED_ABNORMAL_UNDONE";
			domain["closed.abnormal.canceled"] = "CLOSED_ " + "ABNORMAL_ CANCELED";
			domain["closed.abnormal.interrupted"] = "CLOSED_ " + "ABNORMAL_ INTERRUPTED";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// Trimming lets padded input still match, so " open.active " finds "open.active"; the
			// lookup stays case-sensitive, so "Open" matches nothing.
			string value = GeneXus.Utils.StringUtil.Trim(key);
			return context.GetMessage((string) domain[value], "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			// Hashtable enumeration order is unspecified, so the keys are copied into a list and
			// sorted to give callers a stable order.
			System.Collections.ArrayList tempValues = new System.Collections.ArrayList(domain.Keys);
			// With the default comparer, strings sort by the current culture; all keys here are
			// strings, which keeps the comparison valid.
			tempValues.Sort();
			foreach (string sortedValue in tempValues)
			{
				value.Add(sortedValue);
			}
			return value;
		}
	}

	public class gxdomainworkflowwebsession {
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainworkflowwebsession()
		{
			// Keys are session entry names and the values are readable labels for them, so
			// getDescription turns a session key name into its label.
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
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// Same trim-then-lookup path as the other string domains; an unknown name yields a
			// null text passed on to GetMessage.
			string value = GeneXus.Utils.StringUtil.Trim(key);
			return context.GetMessage((string) domain[value], "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			// The result lists the session key names, not their labels, in culture-sorted order.
			System.Collections.ArrayList tempValues = new System.Collections.ArrayList(domain.Keys);
			tempValues.Sort();
			foreach (string sortedValue in tempValues)
			{
				value.Add(sortedValue);
			}
			return value;
		}
	}

	public class gxdomainworkflowtimertype {
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainworkflowtimertype()
		{
			// Codes are single letters here.
			domain["D"] = "DEADLINE";
			domain["W"] = "WARNING";
			domain[""] = "NONE";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			string value = GeneXus.Utils.StringUtil.Trim(key);
			return context.GetMessage((string) domain[value], "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			// The collection holds the letter codes in sorted order, not the DEADLINE/WARNING
			// texts.
			System.Collections.ArrayList tempValues = new System.Collections.ArrayList(domain.Keys);
			tempValues.Sort();
			foreach (string sortedValue in tempValues)
			{
				value.Add(sortedValue);
			}
			return value;
		}
	}

	public class gxdomainworkflowsdpriority {
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainworkflowsdpriority()
		{
			// The (short) casts matter: Hashtable compares boxed keys by type as well as value, so
			// an entry stored under an int 1 would never match the short key used in lookups.
			domain[(short)1] = "High";
			domain[(short)2] = "Normal";
			domain[(short)3] = "Low";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,short key)
		{
			// No trim step here, since the key is already a short; a value outside 1 to 3 gives a
			// null text.
			return context.GetMessage((string) domain[key], "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			System.Collections.ArrayList tempValues = new System.Collections.ArrayList(domain.Keys);
			tempValues.Sort();
			// The loop variable is short, so every key must be a boxed short or the cast throws;
			// for this table the result is 1, 2, 3.
			foreach (short sortedValue in tempValues)
			{
				value.Add(sortedValue);
			}
			return value;
		}
	}

	public class gxdomainworkflowsdmenu {
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainworkflowsdmenu()
		{
			domain["INBOX"] = "INBOX";
			domain["OUTBOX"] = "OUTBOX";
			// Key and text are the same word here, so getValues and getDescription deal in the
			// same strings.
			domain["ABOUT"] = "ABOUT";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			string value = GeneXus.Utils.StringUtil.Trim(key);
			return context.GetMessage((string) domain[value], "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			System.Collections.ArrayList tempValues = new System.Collections.ArrayList(domain.Keys);
			// Sorting gives ABOUT, INBOX, OUTBOX, whatever order the keys were inserted in.
			tempValues.Sort();
			foreach (string sortedValue in tempValues)
			{
				value.Add(sortedValue);
			}
			return value;
		}
	}

	public class gxdomainworkflowrestrictiondefinitiontype {
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainworkflowrestrictiondefinitiontype()
		{
			// Only two codes exist, 0 and 1; getDescription gets no text for any other short.
			domain[(short)0] = "SIMPLE";
			domain[(short)1] = "INHERITABLE";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,short key)
		{
			return context.GetMessage((string) domain[key], "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			System.Collections.ArrayList tempValues = new System.Collections.ArrayList(domain.Keys);
			tempValues.Sort();
			// Mixing key types in this table would make Sort or this cast throw, so new entries
			// must also be cast to short.
			foreach (short sortedValue in tempValues)
			{
				value.Add(sortedValue);
			}
			return value;
		}
	}

	public class gxdomainworkflowprocessinstancestate {
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable();
		static gxdomainworkflowprocessinstancestate()
		{
			// Keys are dotted state paths in which each added segment narrows the parent state;
			// every level, such as "open" and "open.notRunning", is its own entry with its own
			// text.
			domain["open.running"] = "OPEN_RUNNING";
			domain["open.notRunning"] = "OPEN_NOTRUNNING";
			domain["open.notRunning.notStarted"] = "OPEN_NOTRUNNING_NOTSTARTED";
			domain["open.notRunning.suspended"] = "OPEN_NOTRUNNING_SUSPENDED";
			domain["open"] = "OPEN";
			domain["closed"] = "CLOSED";
			domain["closed.completed"] = "CLOSED_COMPLETED";
			domain["closed.aborted"] = "CLOSED_ABORTED";
			domain["closed.terminated"] = "CLOSED_TERMINATED";
			domain["closed.canceled"] = "CLOSED_ " + "CANCELED";
		}

		public static string getDescription(GeneXus.Application.IGxContext context,string key)
		{
			// A caller passing "closed.canceled " with trailing space still reaches the entry,
			// because the key is trimmed first.
			string value = GeneXus.Utils.StringUtil.Trim(key);
			return context.GetMessage((string) domain[value], "");
		}

		public static GeneXus.Utils.GxSimpleCollection getValues()
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
			System.Collections.ArrayList tempValues = new System.Collections.ArrayList(domain.Keys);
			// A path sorts directly after its prefix, so "closed" comes before "closed.aborted",
			// which gives a parent-then-children order.
			tempValues.Sort();
			foreach (string sortedValue in tempValues)
			{
				value.Add(sortedValue);
			}
			return value;
		}
	}
}
