/*
 * Maps the span status codes 0 Unset, 1 Ok and 2 Error to their names and back, using the same
 * two-table scheme as gxdomainspankind.
 */
using GeneXus.Configuration;
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.alvelor
{
    public class gxdomainspanstatuscode
    {
      private static Hashtable domain = new Hashtable();
      static gxdomainspanstatuscode ()
      {
        domain[(object)((short) 0)] = (object) ("Unset");
        domain[(object)((short) 1)] = (object) ("Ok");
        domain[(object)((short) 2)] = (object) ("Error");
      }

      public static string getDescription(GeneXus.Application.IGxContext context, short key)
      {
        // A number outside 0 to 2 yields an empty string.
        return (string) (domain[(object) key] == null ? "" : domain[(object) key]);
      }
	  public static GxSimpleCollection<short> getValues()
	  {
		  GxSimpleCollection<short> value = new GxSimpleCollection<short>();
		  System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
		  // Sorting the boxed shorts gives 0, 1, 2 regardless of hash order.
		  keys.Sort();
		  foreach (short k in keys) {
			  value.Add(k);
		  }
		  return value;
	  }
	  private static Hashtable domainMap;
	  public static short getValue(string key)
	  { 
		 // Built on first use; concurrent first calls may each build and assign an equivalent
		 // table.
		 if (domainMap == null)
		 {
			 domainMap = new Hashtable();
			 domainMap["Unset"] = (short) 0;
			 domainMap["Ok"] = (short) 1;
			 domainMap["Error"] = (short) 2;
		 }	
		 // A case-sensitive lookup, so "Error" gives 2, while "error" finds nothing and the
		 // unboxing cast throws.
		 return (short) domainMap[key];
      }
	
	
    }
}
