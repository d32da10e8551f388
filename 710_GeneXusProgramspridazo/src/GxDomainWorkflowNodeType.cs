/*
 * Converts the workflow node type between the one-letter codes A, E and G and their names. It uses
 * a code-to-name table filled by the static constructor and a reverse table that getValue builds
 * on first use.
 */
using System;
using GeneXus.Mask;
using GeneXus.Application;
namespace GeneXus.Programs.pridazo
{
	public class gxdomainworkflownodetype
	{
		private static System.Collections.Hashtable	domain = new System.Collections.Hashtable();
		static gxdomainworkflownodetype ()
		{
			domain["A"] = "ACTIVITY";
			domain["E"] = "BUSINESS_EVENT";
			domain["G"] = "GATEWAY";
		}

		public static string getDescription( IGxContext context ,
															string key )
		{
			string value;
			// Trimming lets " G " match GATEWAY; a null, empty or unknown key returns an empty
			// string.
			key = (key == null) ? "" : GeneXus.Utils.StringUtil.Trim(key);
			value = (String) (domain[key]==null?"":domain[key]);
			return value;
		}

		public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
		{
			GeneXus.Utils.GxSimpleCollection<string> gxcolvalues = new GeneXus.Utils.GxSimpleCollection<string>();
			System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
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
			// Runs under the type-wide lock from Synchronized, so concurrent first calls build the
			// table once; unknown names return null.
			if ( domainMap == null )
			{
				domainMap = new System.Collections.Hashtable();
				domainMap["ACTIVITY"] = "A";
				domainMap["BUSINESS_EVENT"] = "E";
				domainMap["GATEWAY"] = "G";
			}
			return (string) domainMap[key];
		}

	}

}
