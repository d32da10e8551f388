/*
 * Pairs the short codes 1 to 4 with the texts Insert, Update, Delete and Display. getDescription
 * passes the text for a code through context.GetMessage, and getValues lists the codes sorted
 * ascending.
 */
namespace GXflow.Programs {
   public class gxdomaincamode
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomaincamode ()
		{
			domain[(short)1] = "Insert";
			domain[(short)2] = "Update";
			domain[(short)3] = "Delete";
			domain[(short)4] = "Display";
		}

		public static string getDescription( GeneXus.Application.IGxContext context ,
		                                     short key )
		{
			return (context.GetMessage( (string)domain[key], "")) ;
		}

		public static GeneXus.Utils.GxSimpleCollection getValues( )
		{
			GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
			System.Collections.ArrayList tempArray = new System.Collections.ArrayList(domain.Keys);
			// Sorting the boxed short keys compares them as numbers, so the result is 1, 2, 3, 4
			// whatever order the Hashtable enumerates them in.
			tempArray.Sort();
			foreach (short itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}
	}

} // end of class gxdomaincamode
