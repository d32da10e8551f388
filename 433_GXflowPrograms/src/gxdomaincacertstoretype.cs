/*
 * Maps the short codes 0 and 1 to certificate-store descriptions that go through the context's
 * GetMessage, and lists the codes in numeric order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaincacertstoretype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaincacertstoretype ()
		{
			// Keys are boxed shorts, and Hashtable matches them with Equals. A lookup must
			// therefore also use a short, which getDescription's parameter type ensures; a boxed
			// int 0 would not match.
			domain[(short)(0)] = "Certificates are stored on disk";
			domain[(short)(1)] = "Certificates are stored on Windows certificate stores";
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
			list.Sort();
			foreach ( short key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
