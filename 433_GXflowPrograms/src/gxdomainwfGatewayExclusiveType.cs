/*
 * Maps D to DATA and E to EVENT. getDescription trims the key, looks up its text and returns it
 * through context.GetMessage, and getValues returns D and E in sorted order.
 */
namespace GXflow.Programs {
   public class gxdomainwfgatewayexclusivetype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		/// <summary>
		/// The static constructor runs once before the class is first used, so both entries are in
		/// place before either method reads the table.
		/// </summary>
		static gxdomainwfgatewayexclusivetype ()
		{
			domain["D"] = "DATA";
			domain["E"] = "EVENT";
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
			foreach (string itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwfgatewayexclusivetype
