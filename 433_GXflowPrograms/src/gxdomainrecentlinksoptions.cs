/*
 * Holds a one-entry domain whose only code, 8, maps to a text. getValues therefore returns a
 * one-element collection holding 8. getDescription finds a stored text only for 8; for any other
 * short, the null lookup result is what gets passed to GetMessage.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainrecentlinksoptions
	{
		private static Hashtable domain;
		static gxdomainrecentlinksoptions ()
		{
			domain = new Hashtable();
			domain[(object)((short)8)] = "Size";
		}
		public static string getDescription(IGxContext context, short key)
		{
			return (String) context.GetMessage( (String) domain[key] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
			ArrayList sortedKeys = new ArrayList (domain.Keys);
			sortedKeys.Sort();
			foreach(short gxdictvalues in sortedKeys)
			{
				 gxcolvalues.Add(gxdictvalues);
			}
			return gxcolvalues;
		}
	}
}
