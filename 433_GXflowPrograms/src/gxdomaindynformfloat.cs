/*
 * Maps the float codes "none", "left" and "right" to strings beginning with GXWF_. getDescription
 * hands those strings to the context's GetMessage, and getValues lists the codes in sorted order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaindynformfloat
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaindynformfloat ()
		{
			domain["none"] = "GXWF_NONE";
			domain["left"] = "GXWF_LEFT";
			domain["right"] = "GXWF_RIGHT";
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
			// The sorted result is "left", "none", "right", whatever order the entries were added
			// in.
			list.Sort();
			foreach ( String key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
