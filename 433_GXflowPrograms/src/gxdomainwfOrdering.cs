/*
 * Maps S to SEQUENTIAL and P to PARALLEL. getDescription trims the key, looks it up and passes the
 * text to context.GetMessage, and getValues returns the codes sorted.
 */
namespace GXflow.Programs {
   public class gxdomainwfordering
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfordering ()
		{
			domain["S"] = "SEQUENTIAL";
			domain["P"] = "PARALLEL";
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
			// Each call builds a new collection, so a caller can change what it gets back without
			// touching the table.
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
			System.Collections.ArrayList tempArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting reverses the insertion order here, so P comes before S.
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfordering
