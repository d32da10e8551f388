/*
 * Holds a single entry, the key "OAUTH20" with the label "Oauth 2.0"; getDescription trims a key
 * and passes its label to GetMessage, and getValues returns a one-element collection.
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
   public class gxdomaingamautextoauthversions
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaingamautextoauthversions ()
	  {
		 // To add a version, add another assignment here; getValues and getDescription pick it up
		 // with no other change.
		 domain[(Object)("OAUTH20")] = (Object)("Oauth 2.0");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // Any key other than "OAUTH20" gives null.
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
