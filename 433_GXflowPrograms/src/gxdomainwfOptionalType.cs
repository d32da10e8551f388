/*
 * Maps B to BRANCH and S to SPLIT. getDescription trims the key before looking up its text and
 * returns it through context.GetMessage, while getValues returns the codes, not the texts, in
 * sorted order.
 */
namespace GXflow.Programs {
   public class gxdomainwfoptionaltype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfoptionaltype ()
		{
			domain["B"] = "BRANCH";
			domain["S"] = "SPLIT";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     string key )
		{
			string keyValue = "";
			keyValue = GeneXus.Utils.StringUtil.Trim( key);
			// The cast to string holds because every value stored in the table is a string.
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

} // end of class gxdomainwfoptionaltype
