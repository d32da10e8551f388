/*
 * Pairs the short codes 1 to 9 with texts that name a change of assignment from one kind to
 * another. getDescription passes the stored text through context.GetMessage, and getValues returns
 * the codes in ascending order.
 */
namespace GXflow.Programs {
   public class gxdomainwfassignmentchangetype
	{
		private static System.Collections.Hashtable domain = new System.Collections.Hashtable() ;
		static gxdomainwfassignmentchangetype ()
		{
			domain[(short)1] = "From_User_To_User";
			domain[(short)2] = "From_User_To_Role";
			domain[(short)3] = "From_User_To_NA";
			domain[(short)4] = "From_Role_To_User";
			domain[(short)5] = "From_Role_To_Role";
			domain[(short)6] = "From_Role_To_NA";
			domain[(short)7] = "From_NA_To_User";
			domain[(short)8] = "From_NA_To_Role";
			domain[(short)9] = "From_User_To_List_Of_Users";
		}

		/// <summary>
		/// The key is used as given, with no range check, so 0 or 10 finds no entry and the lookup
		/// yields null.
		/// </summary>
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
			// Each key is unboxed as short, which holds because every entry above is added with a
			// (short) cast.
			foreach (short itemValue in tempArray) {
				value.Add(itemValue);
			}
			return value ;
		}
	}

} // end of class gxdomainwfassignmentchangetype
