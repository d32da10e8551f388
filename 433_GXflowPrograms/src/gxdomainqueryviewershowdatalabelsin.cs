/*
 * Maps the keys "Rows" and "Columns" to area labels that go through the context's GetMessage, and
 * lists the keys in sorted order, "Columns" before "Rows".
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainqueryviewershowdatalabelsin
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainqueryviewershowdatalabelsin ()
		{
			domain["Rows"] = "Rows area";
			domain["Columns"] = "Columns area";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             String key )
		{
			String sKey ;
			sKey = StringUtil.Trim(key);
			// Only the key is trimmed. A key other than the two entries, or one differing in case,
			// yields null from the table.
			return (String)(context.GetMessage( (String)domain[sKey], ""));
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value ;
			value = new GxSimpleCollection();
			ArrayList list ;
			list = new ArrayList(domain.Keys);
			list.Sort();
			foreach ( String key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
