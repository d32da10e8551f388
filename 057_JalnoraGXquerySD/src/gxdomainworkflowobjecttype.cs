/*
 * Maps the short object type codes 1 to 7 to message keys, resolves a code to localized text, and
 * lists the codes sorted.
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
	
	public class gxdomainworkflowobjecttype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowobjecttype ()
		{
			// Each key is cast to short so that it equals the boxed short that getDescription
			// passes to the indexer; an int key of 1 would not match a short 1.
			domain[(short)1] = "WORKITEM";
			domain[(short)2] = "PROCESS_DEFINITION";
			domain[(short)3] = "PROCESS_INSTANCE";
			domain[(short)4] = "APPLICATION_DATA";
			domain[(short)5] = "SERVER";
			domain[(short)6] = "DOCUMENT_INSTANCE";
			domain[(short)7] = "DOCUMENT";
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
			sortedList.Sort();
			
			foreach (short elem in sortedList)
			{
				// Adding in sorted order gives 1 through 7, whatever order the Hashtable
				// enumerates its keys in.
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
