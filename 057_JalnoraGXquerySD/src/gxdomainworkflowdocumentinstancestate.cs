/*
 * Maps dotted document state keys to message keys, resolves a trimmed key to localized text, and
 * lists the keys sorted.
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
	
	public class gxdomainworkflowdocumentinstancestate
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowdocumentinstancestate ()
		{
			// "open" and its two dotted children are separate entries, so a lookup of "open" does
			// not cover the checked-in or checked-out states.
			domain["open.checked_in"] = "OPEN_CHECKED_IN";
			domain["open.checked_out"] = "OPEN_CHECKED_OUT";
			domain["closed"] = "CLOSED";
			domain["open"] = "OPEN";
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
			// The order is closed, open, open.checked_in, open.checked_out, with each parent ahead
			// of its children.
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
