/*
 * Maps the authentication method codes B, D and N to "BASIC", "DIGEST" and "NONE"; getDescription
 * passes the name for a trimmed code to GetMessage, and getValues lists the codes in sorted order.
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
   public class gxdomainwfautmethod
   {
	  /// <summary>
	  /// Read-only after the static constructor and shared by all callers.
	  /// </summary>
	  private static Hashtable domain = new Hashtable();
	  static gxdomainwfautmethod ()
	  {
		 domain[(Object)("B")] = (Object)("BASIC");
		 domain[(Object)("D")] = (Object)("DIGEST");
		 domain[(Object)("N")] = (Object)("NONE");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // After trimming, "B " matches, but "b" does not.
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // The result is B, D, N.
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
