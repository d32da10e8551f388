/*
 * Maps the priority codes 1 to 3 to message keys, turns a code into localized text, and lists the
 * codes in ascending order.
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
	
	public class gxdomainworkflowpriority
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowpriority ()
		{
			// A lower code holds a higher priority, so the sorted list starts with HIGH and ends
			// with LOW.
			domain[(short)1] = "HIGH";
			domain[(short)2] = "NORMAL";
			domain[(short)3] = "LOW";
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
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
