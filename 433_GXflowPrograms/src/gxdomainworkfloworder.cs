/*
 * Maps numbered sort-order codes to message identifiers and lists the codes. getDescription turns
 * one short code into text through the context, and getValues returns all 41 codes in numeric
 * order. Most codes come in ascending and descending pairs, and 39 stands alone.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
namespace GXflow.Programs
{
	public class gxdomainworkfloworder
	{
		public static string getDescription( IGxContext context ,
															 short key )
															{
			// The short key is neither trimmed nor range-checked, so 0, 42 or a negative code
			// finds no entry and passes null to GetMessage.
			return context.GetMessage( (string)domain[key], "") ;
		}

		static gxdomainworkfloworder ()
		{
			// Through 38, odd codes are ascending and even codes descending. After the lone 39 the
			// pattern shifts, with 40 ascending and 41 descending, so direction cannot be derived
			// from parity.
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

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection gxgN41WorkflowOrder ;
			ArrayList keys2Sort = new ArrayList(domain.Keys);
			// Boxed shorts compare numerically, so the list runs 1, 2, 3 … 41 rather than the
			// string order 1, 10, 11.
			keys2Sort.Sort();
			gxgN41WorkflowOrder = new GxSimpleCollection();
			
				short gxgSkN41WorkflowOrder ;

				foreach( object gxgSkN41WorkflowOrder_item in keys2Sort)
				{
					gxgSkN41WorkflowOrder = (short)gxgSkN41WorkflowOrder_item;
					gxgN41WorkflowOrder.Add(gxgSkN41WorkflowOrder);
				}
			return gxgN41WorkflowOrder ;
		}

		static Hashtable domain = new Hashtable();
	}

}
