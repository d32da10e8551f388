/*
 * Maps the two database connection type codes, 1 and 2, to their texts. getDescription passes the
 * stored text through context.GetMessage. getValues returns the short codes sorted numerically,
 * here 1 then 2.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomaingxpdbconnectiontype
	{
		private static Hashtable domain;
		static gxdomaingxpdbconnectiontype ()
		{
			domain = new Hashtable();
			domain[(object)((short)1)] = "LAN";
			domain[(object)((short)2)] = "WebService";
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
