/*
 * Maps two-letter trigger codes to message keys, resolves a trimmed code to localized text, and
 * lists the codes alphabetically.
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
	
	public class gxdomainworkflowbusinesseventtrigger
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowbusinesseventtrigger ()
		{
			// Codes are two uppercase letters; a lowercase or one-letter value finds no entry,
			// because the Hashtable compares keys exactly.
			domain["NN"] = "NONE";
			domain["TI"] = "TIMER";
			domain["SI"] = "SIGNAL";
			domain["CD"] = "CONDITIONAL";
			domain["ER"] = "ERROR";
			domain["CA"] = "CANCEL";
			domain["TE"] = "TERMINATE";
			domain["CO"] = "COMPENSATION";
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
			// The resulting order is CA, CD, CO, ER, NN, SI, TE, TI, which has nothing to do with
			// the order of insertion.
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
