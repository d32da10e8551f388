/*
 * Maps the short codes 0 and 1 to SCALAR and VECTOR. getDescription passes the stored text through
 * context.GetMessage, and getValues returns the codes in ascending order.
 */
namespace GXflow.Programs {
   public class gxdomainwfdimension
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfdimension ()
		{
			domain[(short)0] = "SCALAR";
			domain[(short)1] = "VECTOR";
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
			// The loop unboxes each key as short, so every key added in the static constructor
			// must be cast to short as these are. A boxed int would fail this cast.
			foreach (short itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}
	}

} // end of class gxdomainwfdimension
