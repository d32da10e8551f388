/*
 * Maps N, O, A and C to NONE, ONE, ALL and COMPLEX. getDescription trims the key, looks up its
 * text and returns it through context.GetMessage, and getValues lists the codes sorted.
 */
namespace GXflow.Programs {
   public class gxdomainwfmultiinstanceflowcondition
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfmultiinstanceflowcondition ()
		{
			domain["N"] = "NONE";
			domain["O"] = "ONE";
			domain["A"] = "ALL";
			domain["C"] = "COMPLEX";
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
			// Sorting gives A, C, N, O, so NONE is not first in the list even though it is added
			// first.
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfmultiinstanceflowcondition
