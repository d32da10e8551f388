/*
 * Maps workflow object type codes 0 to 10 to their names. The static constructor adds 0 last, and
 * getValues restores the order by sorting. getDescription passes the stored name through
 * context.GetMessage.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class gxdomainworkflowobjecttype
	{
		private static Hashtable domain;
		static gxdomainworkflowobjecttype ()
		{
			domain = new Hashtable();
			domain[(object)((short)1)] = "WORKITEM";
			domain[(object)((short)2)] = "PROCESS_DEFINITION";
			domain[(object)((short)3)] = "PROCESS_INSTANCE";
			domain[(object)((short)4)] = "APPLICATION_DATA";
			domain[(object)((short)5)] = "SERVER";
			domain[(object)((short)6)] = "DOCUMENT_INSTANCE";
			domain[(object)((short)7)] = "DOCUMENT";
			domain[(object)((short)8)] = "EVENT";
			domain[(object)((short)9)] = "USER";
			domain[(object)((short)10)] = "ACTIVITY";
			domain[(object)((short)0)] = "BASE";
		}
		public static string getDescription(IGxContext context, short key)
		{
			return (String) context.GetMessage( (String) domain[key] , "");
		}
		public static GxSimpleCollection getValues ()
		{
			GxSimpleCollection gxcolvalues = new GxSimpleCollection();
			// The keys are boxed shorts, so the default comparer orders them as numbers: 0, 1, up
			// to 9, then 10. A text sort would place 10 right after 1.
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
