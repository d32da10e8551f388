/*
 * Holds the encryption algorithm codes in a static table that the static constructor fills once.
 * getDescription resolves a code to its label through context.GetMessage, and getValues returns
 * the codes, never the labels.
 */
using System ;
using System.Collections;

namespace GXflow.Programs
{
	public class gxdomaincryptoencryptalgorithm
	   {
	   private static Hashtable domain = new Hashtable();
	   static gxdomaincryptoencryptalgorithm ()
	   {
		   domain["Rijndael"] = "Rijndael";
		   domain["DES"] = "DES";
		   // Key and label differ here: getValues yields TripleDES, while getDescription passes
		   // Triple DES on.
		   domain["TripleDES"] = "Triple DES";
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
	      tValues.Sort();
	      foreach (String itemValue in tValues)
	      {
	         value.Add(itemValue);
	      }

	      return value ;
	   }
	}

} // end of namespace GXflow.Programs
