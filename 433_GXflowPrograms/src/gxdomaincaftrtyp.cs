/*
 * Maps short code 0 to "And" and 1 to "Or", returns the text through the context's GetMessage, and
 * lists the codes in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaincaftrtyp
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincaftrtyp ()
		{
			domain[(short)(0)] = "And";
			domain[(short)(1)] = "Or";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             short key )
		{
			return (String)(context.GetMessage( (String)domain[key], ""));
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value ;
			value = new GxSimpleCollection();
			ArrayList list ;
			list = new ArrayList(domain.Keys);
			// The keys are shorts, so the default comparer sorts them numerically, giving 0 and
			// then 1.
			list.Sort();
			foreach ( short key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
