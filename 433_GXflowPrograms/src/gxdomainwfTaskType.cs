/*
 * Maps F, M, L and B to FIRST, MIDDLE, LAST and FIRST_LAST. getDescription trims the key before
 * looking up the text it passes to context.GetMessage, and getValues returns the codes sorted.
 */
namespace GXflow.Programs {
   public class gxdomainwftasktype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwftasktype ()
		{
			domain["F"] = "FIRST";
			domain["M"] = "MIDDLE";
			domain["L"] = "LAST";
			domain["B"] = "FIRST_LAST";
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
			// The sorted result is B, F, L, M, so the code for FIRST_LAST comes first.
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwftasktype
