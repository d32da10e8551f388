/*
 * A three-valued flag: the short codes 0, 1 and 2 map to "False", "True" and "Indeterminated", and
 * getDescription passes that label to GetMessage.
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
   public class gxdomaincaflgext
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaincaflgext ()
	  {
		 domain[(Object)((short)0)] = (Object)("False");
		 domain[(Object)((short)1)] = (Object)("True");
		 domain[(Object)((short)2)] = (Object)("Indeterminated");
	  }

	  public static String getDescription( IGxContext context ,
										   short key )
	  {
		 String value ;
		 // Boxing the short key matches the entries stored as short; a boxed int of the same value
		 // would not be equal.
		 value = (String)domain[(Object)(key)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // Hashtable key order is unspecified, so sorting is what gives a stable 0, 1, 2.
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
