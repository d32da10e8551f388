/*
 * Maps C to CHAINED and N to NESTED. getDescription trims the key before the lookup and passes the
 * text to context.GetMessage, and getValues returns C then N.
 */
namespace GXflow.Programs {
   public class gxdomainwfsubtype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfsubtype ()
		{
			domain["C"] = "CHAINED";
			domain["N"] = "NESTED";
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
			tempArray.Sort();
			// Each key is cast to string in the loop, which holds because every key added by the
			// static constructor is a string.
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfsubtype
