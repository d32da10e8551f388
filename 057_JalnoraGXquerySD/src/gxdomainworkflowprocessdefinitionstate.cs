/*
 * Maps the two lowercase state keys to message keys, resolves a trimmed key to localized text, and
 * lists both keys sorted.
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
	
	public class gxdomainworkflowprocessdefinitionstate
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowprocessdefinitionstate ()
		{
			// Lookup is case-sensitive, so "ENABLED" as input finds no entry; only the lowercase
			// form matches.
			domain["enabled"] = "ENABLED";
			domain["disabled"] = "DISABLED";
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
			// The sorted list is disabled, then enabled.
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
