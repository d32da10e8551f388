/*
 * Maps seven single-letter state codes to texts grouped as OPEN and CLOSED states. getDescription
 * trims the key, looks it up and passes the text through context.GetMessage, and getValues returns
 * the codes sorted.
 */
namespace GXflow.Programs {
   public class gxdomainwfinsprcsta
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfinsprcsta ()
		{
			domain["N"] = "OPEN_NOTRUNNING_NOTSTARTED";
			domain["S"] = "OPEN_NOTRUNNING_SUSPENDED";
			domain["U"] = "OPEN_RUNNING";
			domain["B"] = "CLOSED_ABORTED";
			domain["C"] = "CLOSED_COMPLETED";
			domain["T"] = "CLOSED_TERMINATED";
			domain["X"] = "CLOSED_ CANCELED";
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
			// The result is B, C, N, S, T, U, X, so the codes do not follow the OPEN-then-CLOSED
			// order used in the constructor.
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfinsprcsta
