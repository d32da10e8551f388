/*
 * A numeric enumeration of server operations stored as short codes 0 to 8. domain maps each code
 * to its description, and domainMap maps names back to codes. Names have no spaces and in one case
 * differ in wording: "CreateDevelopmentVersion" is code 7, which is described as "Create Version".
 * Unlike the string-keyed domains, getDescription also works without a context.
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;

namespace  Jalnora.NormeTra
{

public class gxdomainserveroperations
{
    /// <summary>
    /// Keys are boxed short values, so lookups must use a short too; a boxed int 3 would not match
    /// the entry for 3.
    /// </summary>
    private static System.Collections.Hashtable domain;
    private static System.Collections.Hashtable domainMap;
    static gxdomainserveroperations ()
    {
       domain = new System.Collections.Hashtable();
       domain.Add((short)0, "Checkout");
       domain.Add((short)1, "Publish");
       domain.Add((short)2, "Commit");
       domain.Add((short)3, "Update");
       domain.Add((short)4, "Lock");
       domain.Add((short)5, "Unlock");
       domain.Add((short)6, "Steal Lock");
       domain.Add((short)7, "Create Version");
       domain.Add((short)8, "Create Freeze Version");
    }

    /// <summary>
    /// With a context the description goes through GetMessage. With a null context the raw
    /// description is returned, so 6 gives "Steal Lock". Codes outside 0 to 8 give an empty
    /// description.
    /// </summary>
    public static string getDescription( IGxContext context ,
                                         short key )
    {
       return context!=null ? context.GetMessage((string) (domain[key]==null ? "" : domain[key]), "") : (string) (domain[key]==null ? "" : domain[key]);
    }

    /// <summary>
    /// Sorting the boxed shorts gives numeric order, 0 through 8.
    /// </summary>
    public static GeneXus.Utils.GxSimpleCollection<short> getValues( )
    {
       GeneXus.Utils.GxSimpleCollection<short> value = new GeneXus.Utils.GxSimpleCollection<short>();
       System.Collections.ArrayList list = new System.Collections.ArrayList(domain.Keys);
       short item;
       list.Sort();
       foreach (object itemCollection in list )
       {
          item = (short)itemCollection;
          value.Add(item);
       }
       return value ;
    }

    /// <summary>
    /// An unknown name gives a null lookup, and unboxing that to short throws
    /// NullReferenceException instead of returning a default code.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static short getValue( string key )
    {
          if (domainMap == null)
          {
             domainMap = new System.Collections.Hashtable();
             domainMap.Add("Checkout", (short)0);
             domainMap.Add("Publish", (short)1);
             domainMap.Add("Commit", (short)2);
             domainMap.Add("Update", (short)3);
             domainMap.Add("Lock", (short)4);
             domainMap.Add("Unlock", (short)5);
             domainMap.Add("StealLock", (short)6);
             domainMap.Add("CreateDevelopmentVersion", (short)7);
             domainMap.Add("CreateFreezeVersion", (short)8);
          }
          return (short) domainMap[key] ;
    }

}

}
