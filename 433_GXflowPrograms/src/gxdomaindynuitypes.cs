/*
 * Maps UI control codes such as "combo" to GXWF_ strings passed to the context's GetMessage, and
 * lists all twelve codes in sorted order. The static constructor fills the table once.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaindynuitypes
	{
		private static Hashtable domain = new Hashtable();
		static gxdomaindynuitypes ()
		{
			domain["autocomplete"] = "GXWF_AUTO_COMPLETE";
			domain["combo"] = "GXWF_COMBO";
			domain["datenopicker"] = "GXWF_DATE_NO_PICKER";
			domain["default"] = "GXWF_DEFAULT";
			domain["inplaceedit"] = "GXWF_IN_PLACE_EDIT";
			// Here the code and its stored string differ: "uneditable" maps to GXWF_LABEL. Callers
			// must pass the code, not a name taken from the string, or the lookup yields null.
			domain["uneditable"] = "GXWF_LABEL";
			domain["multiselect"] = "GXWF_MULTI_SELECT";
			domain["radio"] = "GXWF_RADIO";
			domain["slider"] = "GXWF_SLIDER";
			domain["textarea"] = "GXWF_TEXTAREA";
			domain["grid"] = "GXWF_GRID";
			domain["dscombo"] = "GXWF_DSCOMBO";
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
			list.Sort();
			foreach ( String key in list )
			{
				((ArrayList)(value)).Add(key);
			}
			return value ;
		}

	}

} // end of namespace GXflow.Programs
