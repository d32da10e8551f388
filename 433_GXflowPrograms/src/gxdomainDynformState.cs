/*
 * Maps the lowercase states "enabled" and "disabled" to message keys; getDescription trims its
 * input before the lookup, and getValues returns both keys sorted.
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
   public class gxdomaindynformstate
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaindynformstate ()
	  {
		 domain[(Object)("enabled")] = (Object)("GXWF_ENABLED");
		 domain[(Object)("disabled")] = (Object)("GXWF_DISABLED");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 // Trimming lets padded input such as "enabled  " match, but the lookup stays
		 // case-sensitive, so "Enabled" finds nothing.
		 tkey = StringUtil.Trim( key) ;
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // Strings sort with the culture-aware default comparer, so "disabled" comes before
		 // "enabled".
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
