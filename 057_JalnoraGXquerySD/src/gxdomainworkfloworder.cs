/*
 * Maps short sort-order codes to message keys that name a field and a direction, resolves a code
 * to localized text, and returns all codes in numeric order. The static constructor builds the
 * table once, and after that it is only read.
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
	
	public class gxdomainworkfloworder
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkfloworder ()
		{
			// From 1 to 38, each odd code is a field's ascending order and the next even code is
			// its descending order; for example, 35 is PRIORITY_ASC and 36 is PRIORITY_DESC. Code
			// 39 has no direction, and from 40 the pairing flips, with 40 ascending and 41
			// descending, so parity alone does not tell the direction.
			domain[(short)1] = "ID_ASC";
			domain[(short)2] = "ID_DESC";
			domain[(short)3] = "NAME_ASC";
			domain[(short)4] = "NAME_DESC";
			domain[(short)5] = "VERSION_ASC";
			domain[(short)6] = "VERSION_DESC";
			domain[(short)7] = "STATE_ASC";
			domain[(short)8] = "STATE_DESC";
			domain[(short)9] = "CREATED_ASC";
			domain[(short)10] = "CREATED_DESC";
			domain[(short)11] = "UPDATED_ASC";
			domain[(short)12] = "UPDATED_DESC";
			domain[(short)13] = "AUTHOR_ASC";
			domain[(short)14] = "AUTHOR_DESC";
			domain[(short)15] = "TYPE_ASC";
			domain[(short)16] = "TYPE_DESC";
			domain[(short)17] = "USER_ASC";
			domain[(short)18] = "USER_DESC";
			domain[(short)19] = "TIMESTAMP_ASC";
			domain[(short)20] = "TIMESTAMP_DESC";
			domain[(short)21] = "SUBJECT_ASC";
			domain[(short)22] = "SUBJECT_DESC";
			domain[(short)23] = "TARGET_ASC";
			domain[(short)24] = "TARGET_DESC";
			domain[(short)25] = "ACTIVITY_ASC";
			domain[(short)26] = "ACTIVITY_DESC";
			domain[(short)27] = "PROCESS_DEFINITION_ASC";
			domain[(short)28] = "PROCESS_DEFINITION_DESC";
			domain[(short)29] = "DOCUMENT_DEFINITION_ASC";
			domain[(short)30] = "DOCUMENT_DEFINITION_DESC";
			domain[(short)31] = "OBJECT_TYPE_ASC";
			domain[(short)32] = "OBJECT_TYPE_DESC";
			domain[(short)33] = "SOURCE_ASC";
			domain[(short)34] = "SOURCE_DESC";
			domain[(short)35] = "PRIORITY_ASC";
			domain[(short)36] = "PRIORITY_DESC";
			domain[(short)37] = "WITH_WARNING_ASC";
			domain[(short)38] = "WITH_WARNING_DESC";
			domain[(short)39] = "NONE";
			domain[(short)40] = "ENDED_ASC";
			domain[(short)41] = "ENDED_DESC";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     short key )
		{
			// A code outside 1 to 41 finds no entry, and null reaches GetMessage.
			return (String)context.GetMessage( (String) (domain[key]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList sortedList = new ArrayList( domain.Keys );
			// Boxed shorts sort by value, so 10 comes after 9; a string sort would have put 10
			// before 2.
			sortedList.Sort();
			
			foreach (short elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
