/*
 * An enumeration with a single entry: key "#", described as "Value". getDescription maps a trimmed
 * key to that description through the context's GetMessage. getValues returns the one key, and
 * getValue maps the name "Value" back to "#".
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;

namespace  Jalnora.NormeTra
{

public class gxdomaingamrolepermissionsplitter
{
    /// <summary>
    /// Built once by the static constructor and only read afterwards.
    /// </summary>
    private static System.Collections.Hashtable domain;
    /// <summary>
    /// Created on the first getValue call.
    /// </summary>
    private static System.Collections.Hashtable domainMap;
    static gxdomaingamrolepermissionsplitter ()
    {
       domain = new System.Collections.Hashtable();
       domain.Add("#", "Value");
    }

    /// <summary>
    /// " # " trims to "#" and yields GetMessage("Value", ""). Any other key, or null, yields
    /// GetMessage("", ""). A null context throws.
    /// </summary>
    public static string getDescription( IGxContext context ,
                                         string key )
    {
       return context.GetMessage((string) (domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]==null ? "" : domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]), "");
    }

    /// <summary>
    /// Always a one-item collection, since domain only ever holds "#".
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
    /// Builds the map under a type-wide lock. Names other than "Value" return null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static string getValue( string key )
    {
          if (domainMap == null)
          {
             domainMap = new System.Collections.Hashtable();
             domainMap.Add("Value", "#");
          }
          return (string) domainMap[key] ;
    }

}

}
