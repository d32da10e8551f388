/*
 * Maps the letters P, F and C to Pending, Finished and Canceled. getDescription trims the key,
 * looks it up and returns the text through context.GetMessage, while getValues returns the letters
 * in sorted order.
 */
namespace GXflow.Programs {
   public class gxdomainwfcollaborationstate
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfcollaborationstate ()
		{
			domain["P"] = "Pending";
			domain["F"] = "Finished";
			domain["C"] = "Canceled";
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
			// With the default string comparer the codes come out as C, F, P rather than in
			// insertion order.
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfcollaborationstate
