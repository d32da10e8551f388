/*
 * Holds a single entry, the key "!" mapped to "Delimited". getDescription passes that text through
 * the context's GetMessage, and getValues returns a one-element list containing "!".
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaingamconstant
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaingamconstant ()
		{
			domain["!"] = "Delimited";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             String key )
		{
			String sKey ;
			// Because of the trim, " ! " also finds the entry. Any other key yields null from the
			// table.
			sKey = StringUtil.Trim(key);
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
