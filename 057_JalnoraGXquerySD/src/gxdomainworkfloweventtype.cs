/*
 * Maps short event type codes to message keys, turns a code into localized text through the
 * context, and lists the codes in ascending numeric order.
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
	
	public class gxdomainworkfloweventtype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkfloweventtype ()
		{
			// Codes 1 to 7 are consecutive, then the codes jump to 10, 20, 21, 30 and 40; a value
			// in a gap, such as 8, finds no entry.
			domain[(short)1] = "NEW_INSTANCE";
			domain[(short)2] = "STATE_CHANGE";
			domain[(short)3] = "PRIORITY_CHANGE";
			domain[(short)4] = "ASSIGNMENT_CHANGE";
			domain[(short)5] = "DATA_CHANGE";
			domain[(short)6] = "WARNING";
			domain[(short)7] = "DEADLINE";
			domain[(short)10] = "ERROR";
			domain[(short)20] = "CONDITION_NOT_SATISFIED";
			domain[(short)21] = "RESOURCE_ NOT_ AVAILABLE";
			domain[(short)30] = "EXTERNAL";
			domain[(short)40] = "ACTION_PERFORMED";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     short key )
		{
			return (String)context.GetMessage( (String) (domain[key]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			// Sorting numerically gives 1 to 7, then 10, 20, 21, 30, 40; the Hashtable's own key
			// order carries no meaning.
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
