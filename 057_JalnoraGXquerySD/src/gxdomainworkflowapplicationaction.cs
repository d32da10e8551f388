/*
 * Holds action keys mapped to message keys, resolves a key to localized text after trimming it,
 * and returns the keys sorted. The static constructor fills the table once, before either method
 * runs.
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
	
	public class gxdomainworkflowapplicationaction
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowapplicationaction ()
		{
			domain["EXECUTE"] = "EXECUTE";
			domain["CONSULT"] = "CONSULT";
			domain["PREVIEW"] = "PREVIEW";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			// Trimming lets a padded value such as "EXECUTE  " match, but the lookup stays
			// case-sensitive, so "execute" finds no entry.
			String value = StringUtil.Trim( key );
			return (String)context.GetMessage( (String) (domain[value]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList sortedList = new ArrayList( domain.Keys );
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
