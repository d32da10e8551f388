/*
 * Maps the request type keys "code" and "token" to the labels "Code" and "Token"; getDescription
 * passes the label to GetMessage, and getValues lists both keys in sorted order.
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
   public class gxdomaingamapplicationauthorizarionrequesttype
   {
	  private static Hashtable domain = new Hashtable();
	  static gxdomaingamapplicationauthorizarionrequesttype ()
	  {
		 domain[(Object)("code")] = (Object)("Code");
		 domain[(Object)("token")] = (Object)("Token");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 tkey = StringUtil.Trim( key) ;
		 // After trimming, only the exact lowercase keys match; anything else yields null for
		 // GetMessage.
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // The result is "code", then "token".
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
