/*
 * Maps the short codes 0 to 4 to scope names such as "ALL" and "ALL_IN_FORM"; getDescription
 * passes a code's name to GetMessage, and getValues returns the five codes in ascending order.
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
   public class gxdomaindynformelempromptscope
   {
	  /// <summary>
	  /// Keys are boxed shorts; a key boxed as int would not match these entries.
	  /// </summary>
	  private static Hashtable domain = new Hashtable();
	  static gxdomaindynformelempromptscope ()
	  {
		 domain[(Object)((short)0)] = (Object)("ALL");
		 domain[(Object)((short)1)] = (Object)("ALL_BUT_NOT_IN_FORM");
		 domain[(Object)((short)2)] = (Object)("NOT_ALREADY_IN_FORM");
		 domain[(Object)((short)3)] = (Object)("FORM_EXCLUDE_ELEMENT");
		 domain[(Object)((short)4)] = (Object)("ALL_IN_FORM");
	  }

	  public static String getDescription( IGxContext context ,
										   short key )
	  {
		 String value ;
		 value = (String)domain[(Object)(key)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // Hashtable enumeration order is unspecified, so sorting is what makes the result 0, 1,
		 // 2, 3, 4.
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
