/*
 * Maps short codes to message keys in a static table, turns a code into localized text through the
 * context's message lookup, and lists the codes in ascending numeric order.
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
	
	public class gxdomainworkflowactivityclass
	{
		private static Hashtable domain = new Hashtable();
		/// <summary>
		/// Keys are cast to short so that they equal the boxed short that getDescription passes to
		/// the indexer; an int key would not match.
		/// </summary>
		static gxdomainworkflowactivityclass ()
		{
			domain[(short)1] = "NORMAL";
			domain[(short)2] = "BATCH";
			domain[(short)3] = "SUBPROCESS";
			domain[(short)4] = "ROUTE";
			domain[(short)1] = "INTERACTIVE";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     short key )
		{
			return (String)context.GetMessage( (String) (domain[key]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList sortedList = new ArrayList( domain.Keys );
			// Boxed shorts sort by numeric value.
			sortedList.Sort();
			
			foreach (short elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
