/*
 * Maps the short codes 0 and 1 to message keys, resolves a code to localized text, and lists both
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
	
	public class gxdomainworkflowdimension
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowdimension ()
		{
			// Zero is a valid code here, so a short left at its default of 0 resolves to an entry
			// instead of finding nothing.
			domain[(short)0] = "SCALAR";
			domain[(short)1] = "VECTOR";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     short key )
		{
			// Any other short, such as 2, finds no entry, and null reaches GetMessage.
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
