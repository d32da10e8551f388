/*
 * Maps numeric workflow event type codes to names. The codes are sparse: 1 to 7, then 10, 20, 21,
 * 30 and 40. getDescription takes a short so the lookup matches the boxed short keys.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainworkfloweventtype
	{
		private static Hashtable domain;
		static gxdomainworkfloweventtype ()
		{
			domain = new Hashtable();
			domain[(object)((short)1)] = "NEW_INSTANCE";
			domain[(object)((short)2)] = "STATE_CHANGE";
			domain[(object)((short)3)] = "PRIORITY_CHANGE";
			domain[(object)((short)4)] = "ASSIGNMENT_CHANGE";
			domain[(object)((short)5)] = "DATA_CHANGE";
			domain[(object)((short)6)] = "WARNING";
			domain[(object)((short)7)] = "DEADLINE";
			domain[(object)((short)10)] = "ERROR";
			domain[(object)((short)20)] = "CONDITION_NOT_SATISFIED";
			domain[(object)((short)21)] = "RESOURCE_ NOT_ AVAILABLE";
			domain[(object)((short)30)] = "EXTERNAL";
			domain[(object)((short)40)] = "ACTION_PERFORMED";
		}
		public static string getDescription(IGxContext context, short key)
		{
			return (String) context.GetMessage( (String) domain[key] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
			// Sorting is numeric on the short keys, so 10 follows 7 and 40 comes last. getValues
			// returns only the codes present; no gaps are filled.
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
