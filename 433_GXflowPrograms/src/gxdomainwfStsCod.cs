/*
 * Maps single-letter work item status codes to texts, from OPEN_ACTIVE_READY through ERROR.
 * getDescription trims the key, looks up its text and returns it through context.GetMessage, and
 * getValues lists the codes sorted.
 */
namespace GXflow.Programs {
   public class gxdomainwfstscod
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfstscod ()
		{
			// Each of the sixteen letters must stay distinct, because assigning the same key again
			// through the indexer replaces the earlier text without any error.
			domain["R"] = "OPEN_ACTIVE_READY";
			domain["A"] = "OPEN_ACTIVE_ASSIGNED";
			domain["P"] = "OPEN_ACTIVE_INPROCESS";
			domain["S"] = "OPEN_SUSPENDED";
			domain["C"] = "CLOSED_COMPLETED";
			domain["B"] = "CLOSED_ABNORMAL_ABORTED";
			domain["T"] = "CLOSED_ABNORMAL_TERMINATED";
			domain["L"] = "CLOSED_ABNORMAL_LEFTASIDE";
			domain["E"] = "CLOSED_ABNORMAL_EXPIRED";
			domain["D"] = "CLOSED_ABNORMAL_DELEGATED";
			domain["K"] = "CLOSED_ABNORMAL_SKIPPED";
			domain["O"] = "CLOSED_ABNORMAL_UNDONE";
			domain["Q"] = "CLOSED_ENQUEUED";
			domain["Z"] = "ERROR";
			domain["I"] = "CLOSED_ ABNORMAL_ INTERRUPTED";
			domain["X"] = "CLOSED_ ABNORMAL_ CANCELED";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     string key )
		{
			string keyValue = "";
			keyValue = GeneXus.Utils.StringUtil.Trim( key);
			return (context.GetMessage( (string)domain[keyValue], "")) ;
		}

		public static GeneXus.Utils.GxSimpleCollection getValues( )
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
			System.Collections.ArrayList tempArray = new System.Collections.ArrayList(domain.Keys);
			// Sorted, the codes come out as A, B, C, D, E, I, K, L, O, P, Q, R, S, T, X, Z.
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfstscod
