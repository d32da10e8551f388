/*
 * Maps the short codes 0 and 1 to the texts "False" and "True" and returns them through the
 * context's message lookup; getValues returns the codes, not the texts, in ascending order.
 */
namespace GXflow.Programs {
   public class gxdomaincaflg
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomaincaflg ()
		{
			// Keys are stored as boxed shorts, so only a short argument matches them in a lookup,
			// and getValues unboxes them as short.
			domain[(short)0] = "False";
			domain[(short)1] = "True";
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
			tempArray.Sort();
			foreach (short itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}
	}

} // end of class gxdomaincaflg
