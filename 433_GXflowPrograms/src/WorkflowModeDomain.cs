/*
 * Maps five three-letter mode codes such as "UPD" to texts that go through the context's
 * GetMessage, and lists the codes in sorted order. The static constructor fills the table once,
 * and it is only read afterwards.
 */
using System;
using System.Collections;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class WorkflowModeDomain
	{
		private static Hashtable domain = new Hashtable();
		static WorkflowModeDomain ()
		{
			domain["INS"] = "INSERT";
			domain["UPD"] = "UPDATE";
			domain["DLT"] = "DELETE";
			domain["DSP"] = "DISPLAY";
			domain["UPR"] = "UPDATE_ BASIC";
		}
		public static string getDescription( GeneXus.Application.IGxContext context ,
                                             String key )
		{
			String sKey ;
			// Trimming lets " DLT" match "DLT". An unknown or differently cased code finds no
			// entry, so null is passed on.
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
