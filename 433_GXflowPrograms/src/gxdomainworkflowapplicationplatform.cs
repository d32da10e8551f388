/*
 * Maps the codes W and S to the WEB and SMART_ DEVICE message keys. getDescription gives localized
 * text for a code, and getValues returns the codes sorted.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainworkflowapplicationplatform
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainworkflowapplicationplatform()
		{
			domain["W"] = "WEB";
			domain["S"] = "SMART_ DEVICE";
		}
		public static string getDescription( IGxContext context ,
		 String key )
		{
			// Trimming lets a padded code such as "W " still match.
			string value=StringUtil.Trim(key);
			return context.GetMessage( (string) domain[value] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			// The list comes back as S then W.
			keys.Sort();
			foreach (String key in keys)
			{
				gxcolvalues.Add(key);
			}
			return gxcolvalues;
		}
	}
}
