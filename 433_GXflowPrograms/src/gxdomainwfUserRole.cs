/*
 * Maps "U" to "User" and "R" to "Role"; getDescription passes the label for a trimmed one-letter
 * code to GetMessage, and getValues returns both codes sorted.
 */
using System;
using System.Collections;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Utils;
namespace GXflow.Programs {
   [Serializable]
   public class gxdomainwfuserrole
   {
	  /// <summary>
	  /// A shared static table, filled once by the static constructor.
	  /// </summary>
	  private static Hashtable domain = new Hashtable();
	  static gxdomainwfuserrole ()
	  {
		 domain[(Object)("U")] = (Object)("User");
		 domain[(Object)("R")] = (Object)("Role");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // A code other than "U" or "R" after trimming yields null.
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // Sorting puts "R" before "U".
		 temp.Sort();
		 String state;
		 foreach (String aux in temp)
		 {
			state = aux; 
			value.Add(state);
		 }

		 return value;
	  }

   }

}
