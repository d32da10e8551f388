/*
 * Maps the three-letter mode codes INS, UPD, DLT and DSP to Insert, Update, Delete and Display;
 * getDescription trims a code and passes its word to GetMessage, and getValues lists the codes
 * sorted.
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
   public class gxdomaingamapimode
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaingamapimode ()
	  {
		 domain[(Object)("INS")] = (Object)("Insert");
		 domain[(Object)("UPD")] = (Object)("Update");
		 domain[(Object)("DLT")] = (Object)("Delete");
		 domain[(Object)("DSP")] = (Object)("Display");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 // Only surrounding blanks are removed, and "ins" still misses because the Hashtable
		 // compares strings case-sensitively.
		 tkey = StringUtil.Trim( key) ;
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // The sorted result is DLT, DSP, INS, UPD, not the insertion order.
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
