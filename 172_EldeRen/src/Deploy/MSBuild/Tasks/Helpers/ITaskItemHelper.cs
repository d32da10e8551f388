/*
 * Extension methods that read MSBuild item metadata and answer questions about a deployable
 * object. Type checks compare the "Type" or "CallProtocol" metadata, ignoring case, against fixed
 * names. Flag checks go through MatchesMetadata, so absent or non-boolean metadata reads as false.
 * String getters return the metadata text unchanged. IncludeJs, HasStub and IsWebService build on
 * the simpler checks, and Wrapper uses HasStub to fill its entry of the same name.
 */
using Microsoft.Build.Framework;
using System;

namespace EldeRen.Deploy.MSBuild.Tasks.Helpers
{
	public static class ITaskItemHelper
	{
		public static bool IsProcedure(this ITaskItem item)
		{
			// The third argument of String.Compare turns on case-insensitive matching, so
			// "procedure" or "PROCEDURE" also match; absent metadata compares unequal and returns
			// false.
			return String.Compare(item.GetMetadata("Type"), "Procedure", true) == 0;
		}

		public static bool IsTransaction(this ITaskItem item)
		{
			return String.Compare(item.GetMetadata("Type"), "Transaction", true) == 0;
		}

		public static bool IsDataprovider(this ITaskItem item)
		{
			return String.Compare(item.GetMetadata("Type"), "Dataprovider", true) == 0;
		}

		public static bool IsSDService(this ITaskItem item)
		{
			return String.Compare(item.GetMetadata("Type"), "SDService", true) == 0;
		}

		public static bool IsGrid(this ITaskItem item)
		{
			return String.Compare(item.GetMetadata("Type"), "Grid", true) == 0;
		}

		public static bool IsWebPanel(this ITaskItem item)
		{
			return String.Compare(item.GetMetadata("Type"), "WebPanel", true) == 0;
		}

		public static bool IsWebComponent(this ITaskItem item)
		{
			return String.Compare(item.GetMetadata("Type"), "WebComponent", true) == 0;
		}

		public static bool IsMasterPage(this ITaskItem item)
		{
			return string.Compare(item.GetMetadata("Type"), "MasterPage", true) == 0;
		}

		public static bool IncludeJs(this ITaskItem item)
		{
			// True only for the four web-facing types, and even then false when Generate parses as
			// false; for example Type=WebPanel with Generate=false gives false.
			return (item.IsTransaction() || item.IsWebPanel() || item.IsWebComponent() || item.IsMasterPage()) && !item.AvoidGeneration();
		}

		public static bool HasStub(this ITaskItem item)
		{
			// Both conditions are needed: a Procedure without Main=true has no stub.
			return (item.IsProcedure() || item.IsDataprovider()) && item.IsMain();
		}

		#region BC

		public static bool IsBC(this ITaskItem item)
		{
			return item.MatchesMetadata("BC");
		}

		#endregion
		#region Call protocol

		public static bool IsHttp(this ITaskItem item)
		{
			// The call protocol is matched ignoring case, so "http" also counts.
			return String.Compare(item.GetMetadata("CallProtocol"), "HTTP", true) == 0;
		}

		public static bool IsInternal(this ITaskItem item)
		{
			return String.Compare(item.GetMetadata("CallProtocol"), "INTERNAL", true) == 0;
		}

		#endregion
		#region EJB

		public static bool IsEJB(this ITaskItem item)
		{
			return item.MatchesMetadata("IsEJB");
		}

		#endregion
		#region WebService

		public static bool IsRest(this ITaskItem item)
		{
			return item.MatchesMetadata("IsRest");
		}

		public static bool IsSoap(this ITaskItem item)
		{
			return item.MatchesMetadata("IsSoap");
		}

		public static bool IsCallableFromWF(this ITaskItem item)
		{
			return item.MatchesMetadata("CallableFromWF");
		}

		public static bool IsWebService(this ITaskItem item)
		{
			// An item flagged with either IsSoap or IsRest counts as a web service.
			return item.IsSoap() || item.IsRest();
		}
		#endregion

		public static bool IsSD(this ITaskItem item)
		{
			return item.MatchesMetadata("IsSD");
		}

		public static bool IsCMD(this ITaskItem item)
		{
			return item.MatchesMetadata("IsCMD");
		}
		
		public static bool IsInterface(this ITaskItem item)
		{
			return item.MatchesMetadata("IsInterface");
		}
		
		public static bool IsMain(this ITaskItem item)
		{
			return item.MatchesMetadata("Main");
		}

		public static string GetFileName(this ITaskItem item)
		{
			return item.GetMetadata("FileName");
		}

		public static string GetObjectName(this ITaskItem item)
		{
			return item.GetMetadata("ObjectName");
		}

		public static bool AvoidGeneration(this ITaskItem item)
		{
			// Generation defaults to on, so missing or unparsable Generate metadata returns false;
			// only a boolean "false" in any case makes this return true.
			bool generate = true;
			bool result;
			if (Boolean.TryParse(item.GetMetadata("Generate"), out result))
			{
				generate = result;
			}
			return !generate;
		}

		public static bool AvoidSyncReceive(this ITaskItem item)
		{
			bool result;
			// The flag is read directly rather than negated, and missing metadata means false.
			if (Boolean.TryParse(item.GetMetadata("AvoidSyncReceive"), out result))
			{
				return result;
			}
			return false;
		}

		public static bool OfflineSupport(this ITaskItem item)
		{
			return item.MatchesMetadata("Offline");
		}

		public static bool OnlineSupport(this ITaskItem item)
		{
			return item.MatchesMetadata("Online");
		}

		// EJB Properties:
		public static string EJBTransactionType(this ITaskItem item)
		{
			// The EJB getters return raw metadata strings with no parsing or defaulting.
			return item.GetMetadata("EJBTransactionType");
		}

		public static string EJBTransactionAtt(this ITaskItem item)
		{
			return item.GetMetadata("EJBTransactionAtt");
		}

		public static string EJBDestinationType(this ITaskItem item)
		{
			return item.GetMetadata("EJBDestinationType");
		}

		public static string EJBJNDIName(this ITaskItem item)
		{
			return item.GetMetadata("EJBJNDIName");
		}

		public static string EJBConnectionFactory(this ITaskItem item)
		{
			return item.GetMetadata("EJBConnectionFactory");
		}

		public static string EJBDestination(this ITaskItem item)
		{
			return item.GetMetadata("EJBDestination");
		}

		public static string EJBClass(this ITaskItem item)
		{
			return item.GetMetadata("EJBClass");
		}
		#region Aux

		private static bool MatchesMetadata(this ITaskItem item, string metadata)
		{
			bool val;

			// TryParse must succeed and give true: "True" or " true " pass, while "1" or "yes"
			// fail.
			return Boolean.TryParse(item.GetMetadata(metadata), out val) && val;
		}
		#endregion
	}
}
