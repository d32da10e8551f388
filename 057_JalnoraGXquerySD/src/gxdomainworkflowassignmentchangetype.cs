/*
 * Maps short codes for assignment changes to message keys, resolves a code to localized text, and
 * lists the codes in numeric order.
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
	
	public class gxdomainworkflowassignmentchangetype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowassignmentchangetype ()
		{
			// Codes run from 1 to 8 with no gaps. Codes 1–3 start from a user, 4–6 from a role,
			// and 7–8 from neither, and within each group the target follows the order user, role,
			// none.
			domain[(short)1] = "FROM_USER_TO_USER";
			domain[(short)2] = "FROM_USER_TO_ROLE";
			domain[(short)3] = "FROM_USER_TO_NA";
			domain[(short)4] = "FROM_ROLE_TO_USER";
			domain[(short)5] = "FROM_ROLE_TO_ROLE";
			domain[(short)6] = "FROM_ROLE_TO_NA";
			domain[(short)7] = "FROM_NA_TO_USER";
			domain[(short)8] = "FROM_NA_TO_ROLE";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     short key )
		{
			// The short parameter boxes to a short and so matches the stored keys; code 0 or 9
			// finds no entry, and null is passed on.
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
