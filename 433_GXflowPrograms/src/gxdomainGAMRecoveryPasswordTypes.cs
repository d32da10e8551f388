/*
 * Maps the recovery modes "NewPassword", "KeyToChange" and "Question" to sentences naming what
 * each mode returns; getDescription passes the sentence for a trimmed key to GetMessage, and
 * getValues lists the keys sorted.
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
   public class gxdomaingamrecoverypasswordtypes
   {
	  /// <summary>
	  /// Keyed by string; the values are the texts getDescription hands to GetMessage.
	  /// </summary>
	  private static Hashtable domain = new Hashtable();
	  static gxdomaingamrecoverypasswordtypes ()
	  {
		 domain[(Object)("NewPassword")] = (Object)("Return new random password");
		 domain[(Object)("KeyToChange")] = (Object)("Return key to change password");
		 domain[(Object)("Question")] = (Object)("Return question to change password");
	  }

	  public static String getDescription( IGxContext context ,
										   String key )
	  {
		 String value ;
		 String tkey ;
		 // After trimming, matching is exact, so "newpassword" finds nothing.
		 tkey = StringUtil.Trim( key) ;
		 value = (String)domain[(Object)(tkey)] ;
		 return context.GetMessage( value , "") ;
	  }

	  public static GeneXus.Utils.GxSimpleCollection getValues( )
	  {
		 GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection();
		 ArrayList temp = new ArrayList(domain.Keys);
		 // Culture-aware sorting yields KeyToChange, NewPassword, Question.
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
