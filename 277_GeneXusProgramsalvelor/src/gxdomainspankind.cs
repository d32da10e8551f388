/*
 * Maps the span-kind numbers 0 to 4 to their names and back. The number-to-name table is filled
 * once in the static constructor, while the reverse table is built on the first getValue.
 */
using GeneXus.Configuration;
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.alvelor
{
    public class gxdomainspankind
    {
      private static Hashtable domain = new Hashtable();
      static gxdomainspankind ()
      {
        domain[(object)((short) 0)] = (object) ("Internal");
        domain[(object)((short) 1)] = (object) ("Server");
        domain[(object)((short) 2)] = (object) ("Client");
        domain[(object)((short) 3)] = (object) ("Producer");
        domain[(object)((short) 4)] = (object) ("Consumer");
      }

      public static string getDescription(GeneXus.Application.IGxContext context, short key)
      {
        // An unknown number yields an empty string rather than null.
        return (string) (domain[(object) key] == null ? "" : domain[(object) key]);
      }
	  public static GxSimpleCollection<short> getValues()
	  {
		  GxSimpleCollection<short> value = new GxSimpleCollection<short>();
		  System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
		  // The keys are boxed shorts and sort as numbers, so the result is 0, 1, 2, 3, 4.
		  keys.Sort();
		  foreach (short k in keys) {
			  value.Add(k);
		  }
		  return value;
	  }
	  private static Hashtable domainMap;
	  public static short getValue(string key)
	  { 
		 if (domainMap == null)
		 {
			 domainMap = new Hashtable();
			 domainMap["Internal"] = (short) 0;
			 domainMap["Server"] = (short) 1;
			 domainMap["Client"] = (short) 2;
			 domainMap["Producer"] = (short) 3;
			 domainMap["Consumer"] = (short) 4;
		 }	
		 // The lookup is case sensitive, e.g. "Producer" gives 3; a name that is not in the table
		 // returns null, and unboxing that null to short throws.
		 return (short) domainMap[key];
      }
	
	
    }
}
