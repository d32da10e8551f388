/*
 * Maps platform keys to message keys; getDescription trims its argument before the lookup, and
 * getValues returns the keys sorted.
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
	
	public class gxdomainworkflowapplicationplatform
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowapplicationplatform ()
		{
			domain["WEB"] = "WEB";
			domain["SMART_DEVICE"] = "SMART_ DEVICE";
		}
		
		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     String key )
		{
			// Trim removes only outer blanks, so the underscore inside SMART_DEVICE has to be
			// passed exactly as stored.
			String value = StringUtil.Trim( key );
			return (String)context.GetMessage( (String) (domain[value]) , "");
		}
		
		public static GxSimpleCollection getValues()
		{
			GxSimpleCollection value = new GxSimpleCollection();
			ArrayList sortedList = new ArrayList( domain.Keys );
			// Sorting puts SMART_DEVICE before WEB.
			sortedList.Sort();
			
			foreach (String elem in sortedList)
			{
				value.Add( elem );
			}
			return value ;
		}
		
	}
}
