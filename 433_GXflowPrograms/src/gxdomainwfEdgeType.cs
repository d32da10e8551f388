/*
 * Maps the letters C, O, F, D and A to edge type texts. getDescription trims the key before the
 * lookup, and getValues returns the five letters sorted.
 */
namespace GXflow.Programs {
   public class gxdomainwfedgetype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfedgetype ()
		{
			domain["C"] = "CONDITIONAL";
			domain["O"] = "OPTIONAL";
			domain["F"] = "FIXED";
			domain["D"] = "DEADLINE";
			domain["A"] = "ASSOCIATION";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     string key )
		{
			string keyValue = "";
			keyValue = GeneXus.Utils.StringUtil.Trim( key);
			// A key that is not in the table makes the Hashtable indexer return null, and that
			// null is what is passed to GetMessage.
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

} // end of class gxdomainwfedgetype
