/*
 * Maps Int16 role identifiers to role names; getDescription passes the name for a numeric key to
 * context.GetMessage. getValues returns the identifiers sorted numerically: -1 and 0 first, then
 * 9990 and 9993 through 9999.
 */
using System ;
using System.Collections;

namespace GXflow.Programs
{
	public class gxdomainwfroles
	   {
	   private static Hashtable domain = new Hashtable();
	   static gxdomainwfroles ()
	   {
		   // Keys are boxed Int16, and a boxed int of equal value would not match; the Int16
		   // parameter of getDescription prevents that mismatch.
		   domain[(Int16)(-1)] = "Null";
		   domain[(Int16)(0)] = "Public";
		   domain[(Int16)(9997)] = "Manager_Readonly";
		   domain[(Int16)(9998)] = "Manager";
		   domain[(Int16)(9999)] = "Administrator";
		   domain[(Int16)(9996)] = "Security_Administrator";
		   domain[(Int16)(9995)] = "Prototyper";
		   domain[(Int16)(9990)] = "Super_ Administrator";
		   domain[(Int16)(9994)] = "Backend_ Administrator";
		   domain[(Int16)(9993)] = "Form_Designer";
	   }

	   public static String getDescription( GeneXus.Application.IGxContext context ,
													Int16 key )
	   {
		 return (String) context.GetMessage( (String) domain[key] , "");
	   }

	   public static GeneXus.Utils.GxSimpleCollection getValues()
	   {
	      GeneXus.Utils.GxSimpleCollection value = new GeneXus.Utils.GxSimpleCollection() ;
	      ArrayList tValues = new ArrayList(domain.Keys);
	      tValues.Sort();
	      foreach (Int16 itemValue in tValues)
	      {
	         value.Add(itemValue);
	      }

	      return value ;
	   }
	}

} // end of namespace GXflow.Programs
