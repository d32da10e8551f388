/*
 * Holds three short codes with the labels "No", "Yes, always new" and "Optional"; getDescription
 * passes a code's label to GetMessage and getValues returns the codes sorted.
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
   public class gxdomaincaver
   {
	  /// <summary>
	  /// Written only in the static constructor, which runs once before the first use of the class.
	  /// </summary>
	  private static Hashtable domain = new Hashtable();
	  static gxdomaincaver ()
	  {
		 domain[(Object)((short)0)] = (Object)("No");
		 domain[(Object)((short)1)] = (Object)("Yes, always new");
		 domain[(Object)((short)2)] = (Object)("Optional");
	  }

	  public static String getDescription( IGxContext context ,
										   short key )
	  {
		 String value ;
		 // The key is neither trimmed nor range-checked, and a missing code gives null.
		 value = (String)domain[(Object)(key)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 temp.Sort();
		 short state;
		 foreach (short aux in temp)
		 {
			state = aux; 
			value.Add(state);
		 }

		 return value;
	  }

   }

}
