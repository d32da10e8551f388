/*
 * Maps the output types PivotTable, Table, Chart and Default to identical labels, so
 * getDescription passes the trimmed key itself to GetMessage, and getValues returns the four keys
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
   public class gxdomainqueryvieweroutputtype
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomainqueryvieweroutputtype ()
	  {
		 domain[(Object)("PivotTable")] = (Object)("PivotTable");
		 domain[(Object)("Table")] = (Object)("Table");
		 domain[(Object)("Chart")] = (Object)("Chart");
		 domain[(Object)("Default")] = (Object)("Default");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // An unknown key gives null; it does not fall back to "Default".
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // The sorted order is Chart, Default, PivotTable, Table, whatever the order the entries
		 // were added in.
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
