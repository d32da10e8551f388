/*
 * A one-entry enumeration whose key and name are both DashboardInformation and whose description
 * is "Dashboard Information". getDescription trims the key and passes the description through the
 * context's GetMessage. getValues returns the single key, and getValue returns the same text for
 * the one known name.
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;

namespace  Jalnora.NormeTra
{

public class gxdomainpreference
{
    /// <summary>
    /// Filled once by the static constructor.
    /// </summary>
    private static System.Collections.Hashtable domain;
    /// <summary>
    /// Created on the first getValue call.
    /// </summary>
    private static System.Collections.Hashtable domainMap;
    static gxdomainpreference ()
    {
       domain = new System.Collections.Hashtable();
       domain.Add("DashboardInformation", "Dashboard Information");
    }

    /// <summary>
    /// " DashboardInformation " trims to the key and yields GetMessage("Dashboard Information",
    /// ""). Unknown or null keys give GetMessage("", "").
    /// </summary>
    public static string getDescription( IGxContext context ,
                                         string key )
    {
       return context.GetMessage((string) (domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]==null ? "" : domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]), "");
    }

    /// <summary>
    /// Always holds exactly one item, because domain is only filled by the static constructor.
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
    /// Locked on the type while the map is built lazily. Unknown names return null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static string getValue( string key )
    {
          if (domainMap == null)
          {
             domainMap = new System.Collections.Hashtable();
             domainMap.Add("DashboardInformation", "DashboardInformation");
          }
          return (string) domainMap[key] ;
    }

}

}
