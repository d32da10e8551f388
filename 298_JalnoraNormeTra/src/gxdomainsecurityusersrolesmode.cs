/*
 * A five-value enumeration of modes: View, Edit, Create, Hidden and RefreshWithErrorCreate. For
 * each mode the key and the name are the same, so getValue returns its argument for any of the
 * five. Only the last entry has a different description, "Refresh With Error". getDescription
 * trims the key and passes the description through the context's GetMessage.
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;

namespace  Jalnora.NormeTra
{

public class gxdomainsecurityusersrolesmode
{
    /// <summary>
    /// Filled once by the static constructor; Add would throw on a repeated key.
    /// </summary>
    private static System.Collections.Hashtable domain;
    /// <summary>
    /// Created on the first getValue call.
    /// </summary>
    private static System.Collections.Hashtable domainMap;
    static gxdomainsecurityusersrolesmode ()
    {
       domain = new System.Collections.Hashtable();
       domain.Add("View", "View");
       domain.Add("Edit", "Edit");
       domain.Add("Create", "Create");
       domain.Add("Hidden", "Hidden");
       domain.Add("RefreshWithErrorCreate", "Refresh With Error");
    }

    /// <summary>
    /// "RefreshWithErrorCreate " trims to the key and yields GetMessage("Refresh With Error", "").
    /// Null or unknown keys give GetMessage("", "").
    /// </summary>
    public static string getDescription( IGxContext context ,
                                         string key )
    {
       return context.GetMessage((string) (domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]==null ? "" : domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]), "");
    }

    /// <summary>
    /// Keys come back sorted by the default string comparer, not in the order they were added.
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
    /// Locked on the type during lazy build. Names are matched case-sensitively, so "view" returns
    /// null, as does any unknown name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static string getValue( string key )
    {
          if (domainMap == null)
          {
             domainMap = new System.Collections.Hashtable();
             domainMap.Add("View", "View");
             domainMap.Add("Edit", "Edit");
             domainMap.Add("Create", "Create");
             domainMap.Add("Hidden", "Hidden");
             domainMap.Add("RefreshWithErrorCreate", "RefreshWithErrorCreate");
          }
          return (string) domainMap[key] ;
    }

}

}
