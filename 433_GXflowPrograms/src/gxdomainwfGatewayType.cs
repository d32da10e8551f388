/*
 * Maps X, I, P and C to gateway type texts. getDescription trims its key before the lookup and
 * returns the text through context.GetMessage, and getValues lists the letters sorted.
 */
namespace GXflow.Programs {
   public class gxdomainwfgatewaytype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfgatewaytype ()
		{
			domain["X"] = "EXCLUSIVE";
			domain["I"] = "INCLUSIVE";
			domain["P"] = "PARALLEL";
			domain["C"] = "COMPLEX";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     string key )
		{
			string keyValue = "";
			keyValue = GeneXus.Utils.StringUtil.Trim( key);
			// The lookup is case-sensitive: "x" is not found, because the Hashtable uses default
			// string equality.
			return (context.GetMessage( (string)domain[keyValue], "")) ;
		}

		public static GeneXus.Utils.GxSimpleCollection getValues( )
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
			System.Collections.ArrayList tempArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting turns the insertion order X, I, P, C into C, I, P, X.
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfgatewaytype
