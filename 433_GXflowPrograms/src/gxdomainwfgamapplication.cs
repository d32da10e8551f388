/*
 * Pairs two application identifiers, a GUID-shaped key and the key GXFLOW, with the labels GUID
 * and NAME; getDescription resolves a trimmed key and getValues returns both keys sorted.
 */
using System ;
using System.Collections;

namespace GXflow.Programs
{
	public class gxdomainwfgamapplication
	   {
	   private static Hashtable domain = new Hashtable();
	   static gxdomainwfgamapplication ()
	   {
		   domain["b8f26989-b88b-43e7-8219-d4d3c30504d2"] = "GUID";
		   domain["GXFLOW"] = "NAME";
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
	      // Culture-sensitive sorting puts the key starting with b ahead of GXFLOW, though ordinal
	      // order would put it after.
	      tValues.Sort();
	      foreach (String itemValue in tValues)
	      {
	         value.Add(itemValue);
	      }

	      return value ;
	   }
	}

} // end of namespace GXflow.Programs
