/*
 * Holds one entry, the key "OID20" mapped to "OpenId 2.0", which getDescription passes to
 * GetMessage after trimming the key, while getValues returns a collection holding just "OID20".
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
   public class gxdomaingamautextopenidversions
   {
	  private static Hashtable domain = new Hashtable();
	  /// <summary>
	  /// Runs once, before the first call to either static method, so both methods see the entry.
	  /// </summary>
	  static gxdomaingamautextopenidversions ()
	  {
		 domain[(Object)("OID20")] = (Object)("OpenId 2.0");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // Any other trimmed input finds no entry, and null reaches GetMessage.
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
