/*
 * Maps the aggregation names Sum, Count, Average, Max and Min to identical labels; getDescription
 * trims a name and passes its label to GetMessage, and getValues returns all five names sorted.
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
   public class gxdomainqueryvieweraggregationtype
   {
	  /// <summary>
	  /// Each key is also its own value, so one table lists the allowed names and supplies their
	  /// message keys.
	  /// </summary>
	  private static Hashtable domain = new Hashtable();
	  static gxdomainqueryvieweraggregationtype ()
	  {
		 domain[(Object)("Sum")] = (Object)("Sum");
		 domain[(Object)("Count")] = (Object)("Count");
		 domain[(Object)("Average")] = (Object)("Average");
		 domain[(Object)("Max")] = (Object)("Max");
		 domain[(Object)("Min")] = (Object)("Min");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // The lookup is case-sensitive, so "sum" or "AVERAGE" yields null.
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // The sorted result is Average, Count, Max, Min, Sum.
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
