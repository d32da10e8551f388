/*
 * Maps one- and two-letter action codes to upper-case action texts. The static constructor fills
 * the table once. getDescription trims the given key before the lookup and passes the text to
 * context.GetMessage, and getValues returns every code sorted.
 */
namespace GXflow.Programs {
   public class gxdomainwfaction
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfaction ()
		{
			// The indexer overwrites a repeated key instead of throwing, so a duplicated code here
			// would quietly keep only the later text.
			domain["E"] = "EXECUTE";
			domain["T"] = "TAKE";
			domain["D"] = "DEADLINE";
			domain["C"] = "COMPLETE";
			domain["R"] = "RELEASE";
			domain["G"] = "DELEGATE";
			domain["S"] = "START";
			domain["EO"] = "EXECUTE_OPTIONALS";
			domain["F"] = "EXECUTE_CONDITIONALS";
			domain["H"] = "CHANGE_WORKITEM_STATE";
			domain["I"] = "CHANGE_PROCESS_INSTANCE_STATE";
			domain["SO"] = "SELECT_OPTIONAL";
			domain["A"] = "SELECT_TASK";
			domain["K"] = "SKIP";
			domain["U"] = "UNDO";
			domain["L"] = "COLLABORATE";
			domain["N"] = "REASSIGN";
			domain["Z"] = "CREATE_WORKITEM";
			domain["B"] = "SELECT_CONDITIONAL";
			domain["V"] = "CHANGE_ PROCESS_ INSTANCE_ VERSION";
			domain["W"] = "THROW_ EVENT";
			domain["SU"] = "SCALE_ UP_ ERROR";
			domain["CO"] = "COMPENSATE";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     string key )
		{
			string keyValue = "";
			// Trimming lets a padded key such as "E " find "E". A key like "EO" keeps both
			// letters, since only the surrounding blanks are removed.
			keyValue = GeneXus.Utils.StringUtil.Trim( key);
			return (context.GetMessage( (string)domain[keyValue], "")) ;
		}

		public static GeneXus.Utils.GxSimpleCollection getValues( )
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
			System.Collections.ArrayList tempArray = new System.Collections.ArrayList(domain.Keys);
			// Strings sort with the default comparer, so a code comes just before its longer
			// extensions: "E" before "EO", and "S" before "SO" and "SU".
			tempArray.Sort();
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfaction
