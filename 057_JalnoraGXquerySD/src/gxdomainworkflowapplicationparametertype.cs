/*
 * Maps parameter direction keys to message keys, turns a trimmed key into localized text, and
 * returns the keys in sorted order.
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
	
	public class gxdomainworkflowapplicationparametertype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowapplicationparametertype ()
		{
			domain["IN"] = "IN";
			domain["OUT"] = "OUT";
			domain["INOUT"] = "INOUT";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			String value = StringUtil.Trim( key );
			// For an unknown key the Hashtable indexer returns null, and that null is what reaches
			// GetMessage.
			return (String)context.GetMessage( (String) (domain[value]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList sortedList = new ArrayList( domain.Keys );
			// The keys come out as IN, INOUT, OUT, because the Hashtable's own enumeration order
			// is not defined.
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
