/*
 * Maps short error codes to message keys, resolves a code to localized text, and returns the codes
 * in numeric order.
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
	
	public class gxdomainworkflowerror
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowerror ()
		{
			// Codes are sparse and inserted out of order. getDescription still finds any of them
			// directly, because lookup is by key and not by position.
			domain[(short)1103] = "ADHOC_ SELECTION_ REQUIRED";
			domain[(short)1104] = "OPTIONALS_ SELECTION_ REQUIRED";
			domain[(short)150] = "OPERATION_ NOT_ ALLOWED";
			domain[(short)105] = "OPERATION_ NOT_ AUTHORIZED";
			domain[(short)1102] = "COMMENTS_ REQUIRED";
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
			// Boxed shorts compare numerically, so the list is 105, 150, 1102, 1103, 1104 rather
			// than the insertion order.
			sortedList.Sort();
			
			foreach (short elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
