/*
 * Maps the short codes 0, 1 and 2 to the labels INSERT, DELETE and DISPLAY; getDescription passes
 * a code's label to the context's GetMessage, and getValues lists all codes in ascending order.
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
   public class gxdomaincapkiapicertmode
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaincapkiapicertmode ()
	  {
		 domain[(Object)((short)0)] = (Object)("INSERT");
		 domain[(Object)((short)1)] = (Object)("DELETE");
		 domain[(Object)((short)2)] = (Object)("DISPLAY");
	  }

	  public static String getDescription( IGxContext context ,
										   short key )
	  {
		 String value ;
		 // A code outside 0 to 2 finds no entry, so null is handed to GetMessage.
		 value = (String)domain[(Object)(key)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // Boxed shorts sort numerically, giving 0, 1, 2.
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
