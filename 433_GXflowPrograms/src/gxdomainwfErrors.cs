/*
 * Pairs short error numbers with texts such as "User not authorized". getDescription looks a
 * number up and passes its text through context.GetMessage, and getValues lists the numbers in
 * ascending order.
 */
namespace GXflow.Programs {
   public class gxdomainwferrors
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwferrors ()
		{
			// Entries are added in no numeric order, and only getValues sorts them. Every number
			// here fits in a short, whose range ends at 32767.
			domain[(short)9996] = "User not authorized";
			domain[(short)9990] = "Session handle expired";
			domain[(short)9999] = "Invalid session handle";
			domain[(short)9992] = "Not enough licenses available";
			domain[(short)9993] = "REMOTE_ PROTECTION_ ERROR";
			domain[(short)1103] = "ADHOC_ SELECTION_ REQUIRED";
			domain[(short)1104] = "OPTIONALS_ SELECTION_ REQUIRED";
			domain[(short)105] = "OPERATION_ NOT_ AUTHORIZED";
			domain[(short)115] = "INVALID_ ACTION";
			domain[(short)2000] = "APPLICATION_ NOT_ AVAILABLE";
			domain[(short)150] = "OPERATION_ NOT_ ALLOWED";
			domain[(short)2100] = "INCOMPATIBLE_ VERSION";
			domain[(short)142] = "POSTCONDITION_ NON_ SATISFIED";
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
			// A numeric sort of the boxed shorts gives 105, 115, 142, 150, 1103, 1104, 2000, 2100,
			// 9990, 9992, 9993, 9996, 9999.
			tempArray.Sort();
			foreach (short itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}

	}

} // end of class gxdomainwferrors
