/*
 * Maps the subtotal settings Yes, Hidden and No to the same words as labels; getDescription passes
 * the label for a trimmed key to GetMessage, and getValues lists the keys sorted.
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
   public class gxdomainqueryviewersubtotals
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomainqueryviewersubtotals ()
	  {
		 domain[(Object)("Yes")] = (Object)("Yes");
		 domain[(Object)("Hidden")] = (Object)("Hidden");
		 domain[(Object)("No")] = (Object)("No");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // Any other key, including lowercase "yes", finds no entry.
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // The sorted order is Hidden, No, Yes, not the order the entries were added above.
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
