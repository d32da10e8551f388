/*
 * Holds a fixed enumeration as two lookup tables. domain maps each stored key to its display
 * description, and domainMap maps each name to its stored key. getDescription goes from a key to a
 * description passed through the context's GetMessage. getValues lists the keys in sorted order,
 * and getValue turns a name into its key. Names and descriptions differ in spacing for one entry:
 * getValue("DataStore") gives the key whose description is "Data Store".
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;

namespace  Jalnora.NormeTra
{

public class gxdomainenvironmenttypes
{
    /// <summary>
    /// Filled once by the static constructor. Add would throw on a duplicate key.
    /// </summary>
    private static System.Collections.Hashtable domain;
    /// <summary>
    /// Built lazily on the first getValue call, not in the static constructor.
    /// </summary>
    private static System.Collections.Hashtable domainMap;
    static gxdomainenvironmenttypes ()
    {
       domain = new System.Collections.Hashtable();
       domain.Add("00000000-0000-0000-0000-000000000002", "Environment");
       domain.Add("dcdcdcdc-dfe0-4a57-ae8f-c6e31b0dcbc0", "Data Store");
       domain.Add("ecececec-dfe0-4a57-ae8f-c6e31b0dcbc0", "Generator");
       domain.Add("00000000-0000-0000-0000-000000000010", "Version");
       domain.Add("Root", "Root");
    }

    /// <summary>
    /// The key is trimmed and null becomes "". A key missing from domain gives "", so " Root "
    /// yields GetMessage("Root", ""). A null context throws.
    /// </summary>
    public static string getDescription( IGxContext context ,
                                         string key )
    {
       return context.GetMessage((string) (domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]==null ? "" : domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]), "");
    }

    /// <summary>
    /// Keys are sorted with ArrayList.Sort's default comparer, so the order follows string
    /// comparison rather than insertion order.
    /// </summary>
    public static GeneXus.Utils.GxSimpleCollection<string> getValues( )
    {
       GeneXus.Utils.GxSimpleCollection<string> value = new GeneXus.Utils.GxSimpleCollection<string>();
       System.Collections.ArrayList list = new System.Collections.ArrayList(domain.Keys);
       string item;
       list.Sort();
       foreach (object itemCollection in list )
       {
          item = (string) itemCollection;
          value.Add(item);
       }
       return value ;
    }

    /// <summary>
    /// Synchronized on the type, so two first callers cannot both build domainMap. An unknown name
    /// returns null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static string getValue( string key )
    {
          if (domainMap == null)
          {
             domainMap = new System.Collections.Hashtable();
             domainMap.Add("Environment", "00000000-0000-0000-0000-000000000002");
             domainMap.Add("DataStore", "dcdcdcdc-dfe0-4a57-ae8f-c6e31b0dcbc0");
             domainMap.Add("Generator", "ecececec-dfe0-4a57-ae8f-c6e31b0dcbc0");
             domainMap.Add("Version", "00000000-0000-0000-0000-000000000010");
             domainMap.Add("Root", "Root");
          }
          return (string) domainMap[key] ;
    }

}

}
