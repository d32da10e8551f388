/*
 * Maps N, S and M to NONE, STANDARD and a multi-instance text. getDescription trims the key before
 * the lookup and passes the text to context.GetMessage, and getValues returns the codes sorted as
 * M, N, S.
 */
namespace GXflow.Programs {
   public class gxdomainwflooptype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwflooptype ()
		{
			domain["N"] = "NONE";
			domain["S"] = "STANDARD";
			domain["M"] = "MULTI_ INSTANCE";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     string key )
		{
			string keyValue = "";
			// The trimmed copy is what gets looked up, and the caller's string is left unchanged.
			keyValue = GeneXus.Utils.StringUtil.Trim( key);
			return (context.GetMessage( (string)domain[keyValue], "")) ;
		}

		public static GeneXus.Utils.GxSimpleCollection getValues( )
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
			System.Collections.ArrayList tempArray = new System.Collections.ArrayList(domain.Keys);
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwflooptype
