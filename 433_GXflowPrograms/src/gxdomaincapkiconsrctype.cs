/*
 * Maps short code 0 to "DISK" and 1 to "DB", returns the text through the context's GetMessage,
 * and lists codes 0 and 1 in order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaincapkiconsrctype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincapkiconsrctype ()
		{
			domain[(short)(0)] = "DISK";
			domain[(short)(1)] = "DB";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             short key )
		{
			// A short key needs no trimming. Any code other than 0 or 1 finds no entry, so null
			// reaches GetMessage.
			return (String)(context.GetMessage( (String)domain[key], ""));
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value ;
			value = new GxSimpleCollection();
			ArrayList list ;
			list = new ArrayList(domain.Keys);
			list.Sort();
			foreach ( short key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
