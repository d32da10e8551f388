/*
 * Maps source names that contain internal spaces to message keys, resolves a trimmed name to
 * localized text, and lists the names sorted.
 */
namespace Jalnora.GXquery.SD
{
	using System;
	using System.Collections;
	using Jalnora.Elderen.Common;
	using System.Web.Services.Protocols;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Properties;
	using GeneXus.Search;
	using GeneXus.Utils;
	using GeneXus.WebControls;
	
	public class gxdomainworkfloweventsource
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkfloweventsource ()
		{
			// The full phrase is the key, so a lookup must use the same spacing and capitals; Trim
			// removes only the outer blanks.
			domain["Workflow Document Manager"] = "DOCUMENT_MANAGER";
			domain["Workflow Data Manager"] = "DATA_MANAGER";
			domain["Workflow Resource Manager"] = "RESOURCE_MANAGER";
			domain["Workflow Process Manager"] = "PROCESS_MANAGER";
			domain["Workflow Deadine Scheduler"] = "DEADLINE_SCHEDULER";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			String value = StringUtil.Trim( key );
			return (String)context.GetMessage( (String) (domain[value]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList sortedList = new ArrayList( domain.Keys );
			// All keys share the same first word, so the second word decides the order, with the
			// data manager first and the resource manager last.
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
