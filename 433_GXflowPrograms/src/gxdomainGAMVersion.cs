/*
 * Holds one entry, the version key "3.0.6" with the label "Currrent Version"; getDescription
 * passes the label for a trimmed key to GetMessage, and getValues returns just "3.0.6".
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
   public class gxdomaingamversion
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaingamversion ()
	  {
		 domain[(Object)("3.0.6")] = (Object)("Currrent Version");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // Matching uses the exact string, so "3.0.6 " matches after trimming but "3.0.06" does
		 // not.
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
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
