/*
 * Maps "Horizontally" and "Vertically" to the same words, returns them through the context's
 * GetMessage, and lists both keys in alphabetical order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainqueryviewerxaxislabels
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainqueryviewerxaxislabels ()
		{
			domain["Horizontally"] = "Horizontally";
			domain["Vertically"] = "Vertically";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             String key )
		{
			String sKey ;
			sKey = StringUtil.Trim(key);
			return (String)(context.GetMessage( (String)domain[sKey], ""));
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value ;
			value = new GxSimpleCollection();
			ArrayList list ;
			list = new ArrayList(domain.Keys);
			// Hashtable enumeration order is not defined, so sorting always gives callers the list
			// "Horizontally", "Vertically" in that order, no matter how the table stores them.
			list.Sort();
			foreach ( String key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
