/*
 * Maps the one-letter codes N and H to the NORMAL and ADHOC message keys. getDescription trims and
 * localizes a code, and getValues lists the codes.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfprctype
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfprctype()
		{
			domain["N"] = "NORMAL";
			domain["H"] = "ADHOC";
		}
		public static string getDescription( IGxContext context ,
		 String key )
		{
			// A padded code such as "N " still matches after trimming.
			string value=StringUtil.Trim(key);
			return context.GetMessage( (string) domain[value] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			// The sorted order is H then N.
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
