/*
 * Maps the one-letter menu option codes "S" and "M" to "Simple" and "Menu"; getDescription passes
 * the label for a trimmed code to GetMessage, and getValues lists the codes in sorted order.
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
   public class gxdomaingammenuoptiontype
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaingammenuoptiontype ()
	  {
		 domain[(Object)("S")] = (Object)("Simple");
		 domain[(Object)("M")] = (Object)("Menu");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 // A lowercase "s" does not match, because trimming strips only blanks.
		 tkey = StringUtil.Trim( key) ;
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // This puts "M" before "S".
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
