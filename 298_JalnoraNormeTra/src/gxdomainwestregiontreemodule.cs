/*
 * A string enumeration whose description table is filled by indexer assignment, so repeated keys
 * overwrite earlier values instead of throwing. domain ends with four keys: "module" described as
 * "Url", "WestRegionTreeModule" as "Id", "none" as "Prefix" and "ModulesDisplay" as "Web Panel".
 * domainMap keeps all seven names, and several of them map to the same key.
 */
using System;

using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;

namespace  Jalnora.NormeTra
{

public class gxdomainwestregiontreemodule
{
    private static System.Collections.Hashtable domain;
    private static System.Collections.Hashtable domainMap;
    static gxdomainwestregiontreemodule ()
    {
       // Later assignments win. The three "none" lines leave "Prefix", and the two "module" lines
       // leave "Url".
       domain = new System.Collections.Hashtable();
       domain["module"] = "Caller";
       domain["WestRegionTreeModule"] = "Id";
       domain["none"] = "Text";
       domain["none"] = "Page";
       domain["none"] = "Prefix";
       domain["ModulesDisplay"] = "Web Panel";
       domain["module"] = "Url";
    }

    /// <summary>
    /// getDescription("module") yields GetMessage("Url", ""), whichever of the names Caller or Url
    /// produced that key.
    /// </summary>
    public static string getDescription( IGxContext context ,
                                         string key )
    {
       return context.GetMessage((string) (domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]==null ? "" : domain[((string) ((key==null) ? "" : StringUtil.Trim( key )))]), "");
    }

    /// <summary>
    /// Returns only the four distinct keys, sorted.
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
    /// getValue("Caller") and getValue("Url") both give "module", and "Text", "Page" and "Prefix"
    /// all give "none". So getDescription(getValue(name)) can return another name's description.
    /// Unknown names return null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static string getValue( string key )
    {
          if (domainMap == null)
          {
             domainMap = new System.Collections.Hashtable();
             domainMap.Add("Caller", "module");
             domainMap.Add("Id", "WestRegionTreeModule");
             domainMap.Add("Text", "none");
             domainMap.Add("Page", "none");
             domainMap.Add("Prefix", "none");
             domainMap.Add("WebPanel", "ModulesDisplay");
             domainMap.Add("Url", "module");
          }
          return (string) domainMap[key] ;
    }

}

}
