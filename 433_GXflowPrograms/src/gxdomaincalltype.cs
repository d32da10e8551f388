/*
 * Maps each call-type code to a description in a static table; getDescription looks up a trimmed
 * code and passes its description to context.GetMessage, and getValues lists the codes in sorted
 * order.
 */
using System ;
using System.Collections;

namespace GXflow.Programs
{
	public class gxdomaincalltype
	   {
	   private static Hashtable domain = new Hashtable();
	   static gxdomaincalltype ()
	   {
		   domain["Popup"] = "Popup";
		   domain["Replace"] = "Replace";
		   domain["Push"] = "Push";
		   domain["Callout"] = "Callout";
	   }

	   public static String getDescription( GeneXus.Application.IGxContext context ,
													String key )
	   {
		 String keyValue ;
		 keyValue = GeneXus.Utils.StringUtil.Trim( key) ;
		 return (String) context.GetMessage( (String) domain[keyValue] , "");
	   }

	   public static GeneXus.Utils.GxSimpleCollection getValues()
	   {
	      GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
	      ArrayList tValues = new ArrayList(domain.Keys);
	      // Sorting uses the current culture's string comparison, which gives Callout, Popup,
	      // Push, Replace.
	      tValues.Sort();
	      foreach (String itemValue in tValues)
	      {
	         value.Add(itemValue);
	      }

	      return value ;
	   }
	}

} // end of namespace GXflow.Programs
