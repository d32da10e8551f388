/*
 * Converts the workflow application type between one-letter codes and their names. The static
 * constructor fills the code-to-name table that getDescription and getValues read, and getValue
 * builds a reverse name-to-code table on its first call.
 */
using System;
using GeneXus.Mask;
using GeneXus.Application;
namespace GeneXus.Programs.pridazo
{
	public class gxdomainworkflowapplicationtype
	{
		private static System.Collections.Hashtable	domain = new System.Collections.Hashtable();
		static gxdomainworkflowapplicationtype ()
		{
			domain["S"] = "SCRIPT";
			domain["F"] = "FORM";
			domain["R"] = "RULE";
			domain["D"] = "DYNAMIC_FORM";
			domain["A"] = "DYNAMIC_FORM_APPLICATION_DATA";
		}

		public static string getDescription( IGxContext context ,
															string key )
		{
			string value;
			// A null key becomes empty and other keys are trimmed, so " S " gives SCRIPT; any
			// unmatched key gives an empty string, not null.
			key = (key == null) ? "" : GeneXus.Utils.StringUtil.Trim(key);
			value = (String) (domain[key]==null?"":domain[key]);
			return value;
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
		{
			GeneXus.Utils.GxSimpleCollection<string> gxcolvalues = new GeneXus.Utils.GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
			// Codes come back sorted (A, D, F, R, S), not in insertion order.
			keys.Sort();
			foreach (string key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}

		private static System.Collections.Hashtable	domainMap;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static string getValue(string key)
		 {
			// Synchronized, so concurrent first callers build the table only once; the name is not
			// trimmed, and an unknown name returns null.
			if ( domainMap == null )
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["SCRIPT"] = "S";
				domainMap["FORM"] = "F";
				domainMap["RULE"] = "R";
				domainMap["DYNAMIC_FORM"] = "D";
				domainMap["DYNAMIC_FORM_APPLICATION_DATA"] = "A";
			}
			return (string) domainMap[key];
		}

	}

}
