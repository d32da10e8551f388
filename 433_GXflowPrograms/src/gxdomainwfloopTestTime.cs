/*
 * Maps A to AFTER and B to BEFORE. getDescription trims the key, looks up its text and returns it
 * through context.GetMessage, and getValues returns A then B.
 */
namespace GXflow.Programs {
   public class gxdomainwflooptesttime
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwflooptesttime ()
		{
			domain["A"] = "AFTER";
			domain["B"] = "BEFORE";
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
			// Sort puts the keys in order with the default comparer instead of relying on the
			// Hashtable's enumeration order, which is not specified.
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwflooptesttime
