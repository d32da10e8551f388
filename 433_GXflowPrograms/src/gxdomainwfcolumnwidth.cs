/*
 * Maps short width values to message keys for column kinds. getDescription looks up the text for a
 * width, and getValues lists the distinct widths in ascending order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
namespace GXflow.Programs
{
	public class gxdomainwfcolumnwidth
	{
		private static Hashtable domain = new Hashtable();
		static gxdomainwfcolumnwidth()
		{
			domain[(short)100] = "STATE";
			domain[(short)50] = "ID";
			domain[(short)28] = "ICON";
			domain[(short)150] = "DATETIME";
			domain[(short)60] = "VERSION";
			// Assigning to an existing Hashtable key replaces its value, so after the USER
			// assignment below, width 100 describes USER.
			domain[(short)100] = "LONG_ ID";
			domain[(short)100] = "USER";
			domain[(short)250] = "NAME";
			domain[(short)500] = "DESCRIPTION";
			domain[(short)300] = "SUBJECT";
		}
		public static string getDescription( IGxContext context ,
		short key )
		{
			return context.GetMessage( (string) domain[key] , "");
		}

		public static GxSimpleCollection getValues()
		{
			var gxcolvalues = new GxSimpleCollection();
			var keys = new ArrayList(domain.Keys);
			// A numeric sort yields 28, 50, 60, 100, 150, 250, 300, 500.
			keys.Sort();
			foreach (Object key in keys)
			{
				gxcolvalues.Add((short)key);
			}
			return gxcolvalues;
		}
	}
}
