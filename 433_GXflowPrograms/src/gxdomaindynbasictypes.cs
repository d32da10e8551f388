/*
 * Maps lowercase type codes such as "dateTime" to display names that go through the context's
 * GetMessage, and lists the codes sorted. The static constructor fills the table once.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaindynbasictypes
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaindynbasictypes ()
		{
			domain["boolean"] = "Boolean";
			domain["character"] = "Character";
			domain["date"] = "Date";
			domain["dateTime"] = "DateTime";
			domain["image"] = "Image";
			domain["group"] = "Group";
			domain["enum"] = "Enum";
			domain["numeric"] = "Numeric";
			domain["color"] = "Color";
			domain["email"] = "Email";
			domain["list"] = "List";
			domain["password"] = "Password";
			domain["upload"] = "Upload";
			domain["uri"] = "Uri";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             String key )
		{
			String sKey ;
			// The lookup is case-sensitive after trimming. "dateTime" matches, while "datetime" or
			// "DateTime" find nothing and yield null.
			sKey = StringUtil.Trim(key);
			return (String)(context.GetMessage( (String)domain[sKey], ""));
		}

		public static GxSimpleCollection getValues( )
		{
			GxSimpleCollection value ;
			value = new GxSimpleCollection();
			ArrayList list ;
			list = new ArrayList(domain.Keys);
			// The default comparer puts "date" before "dateTime", because a prefix sorts first.
			list.Sort();
			foreach ( String key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
