/*
 * Maps the letters Y and N to texts. getDescription trims the key before the lookup and passes the
 * text to context.GetMessage, and getValues returns N then Y after sorting.
 */
namespace GXflow.Programs {
   public class gxdomainwfflag
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfflag ()
		{
			domain["Y"] = "YES";
			domain["N"] = "N";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     string key )
		{
			string keyValue = "";
			// Without the trim, a value padded with blanks, such as "Y ", would not be found in
			// the table.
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

} // end of class gxdomainwfflag
