/*
 * Maps U, R, L and N to resource assignment texts. getDescription trims the key, looks its text up
 * and returns it through context.GetMessage, and getValues returns the four codes in sorted order:
 * L, N, R, U.
 */
namespace GXflow.Programs {
   public class gxdomainwfresourceassignmenttype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfresourceassignmenttype ()
		{
			domain["U"] = "U";
			domain["R"] = "ROLE";
			domain["L"] = "LIST_OF_USERS";
			domain["N"] = "NONE";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     string key )
		{
			string keyValue = "";
			keyValue = GeneXus.Utils.StringUtil.Trim( key);
			// A blank key trims to an empty string, which is not a key in this table, so the
			// lookup yields null.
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

} // end of class gxdomainwfresourceassignmenttype
