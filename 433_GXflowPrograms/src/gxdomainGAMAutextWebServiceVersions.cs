/*
 * Maps the version keys "GAM10" and "GAM20" to "Version 1.0" and "Version 2.0"; getDescription
 * passes the label for a trimmed key to GetMessage, and getValues lists the keys in ascending
 * order.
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
   public class gxdomaingamautextwebserviceversions
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaingamautextwebserviceversions ()
	  {
		 domain[(Object)("GAM10")] = (Object)("Version 1.0");
		 domain[(Object)("GAM20")] = (Object)("Version 2.0");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 // Without this, a padded key such as " GAM20" would miss its entry.
		 tkey = StringUtil.Trim( key) ;
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // The keys differ only at the fourth character, so '1' before '2' puts "GAM10" ahead of
		 // "GAM20".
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
