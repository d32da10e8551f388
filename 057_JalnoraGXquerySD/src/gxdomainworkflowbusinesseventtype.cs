/*
 * Maps one-letter codes to message keys, turns a trimmed code into localized text, and lists the
 * codes sorted.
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
	
	public class gxdomainworkflowbusinesseventtype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowbusinesseventtype ()
		{
			// The codes F, M and L map to the start, intermediate and end message keys; "START" is
			// the message key for F, not a code itself.
			domain["F"] = "START";
			domain["M"] = "INTERMEDIATE";
			domain["L"] = "END";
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
			// Alphabetical order gives F, L, M, so the end code comes before the intermediate code
			// in the list.
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
