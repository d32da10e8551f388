/*
 * Maps the short document action codes 1 to 4 to message keys, converts a code to localized text
 * through the context, and lists the codes numerically.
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
	
	public class gxdomainworkflowdocumentaction
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowdocumentaction ()
		{
			domain[(short)1] = "NEW";
			domain[(short)2] = "UPDATE";
			domain[(short)3] = "DELETE";
			domain[(short)4] = "READ";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     short key )
		{
			// Code 0 or 5 finds no entry; the null from the indexer is passed straight to
			// GetMessage.
			return (String)context.GetMessage( (String) (domain[key]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList sortedList = new ArrayList( domain.Keys );
			// Sort runs on a copy of the keys, so the returned collection can be changed without
			// touching the table.
			sortedList.Sort();
			
			foreach (short elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
