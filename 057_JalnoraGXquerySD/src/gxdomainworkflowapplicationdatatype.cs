/*
 * Resolves a data type key to localized text and lists the valid keys; the static table maps
 * lowercase keys to uppercase message keys.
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
	
	public class gxdomainworkflowapplicationdatatype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowapplicationdatatype ()
		{
			// Keys are lowercase and the Hashtable compares them case-sensitively, so "NUMERIC" as
			// input finds no entry even after trimming.
			domain["numeric"] = "NUMERIC";
			domain["character"] = "CHARACTER";
			domain["date"] = "DATE";
			domain["datetime"] = "DATETIME";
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
			// The default comparer gives character, date, datetime, numeric; "date" comes before
			// "datetime" because it is its prefix.
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
