/*
 * Two-way lookup between seven named settings and their stored values, built like the other domain
 * classes. getDescription maps a stored value to a localized label, getValues lists stored values
 * in sorted order, and getValue maps a space-free name back to its value.
 */
namespace Jalnora.NormeTra
{
   using System;
   using System.Collections;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using System.Runtime.CompilerServices;
   using GeneXus.Procedure;
   public class gxdomainwestregiontreecontinuousintegrationpipelines
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwestregiontreecontinuousintegrationpipelines()
      {
         // Keys repeat here: "ContinuousIntegrationPipelines" and "Pipelines" are each assigned
         // twice, and the later assignment replaces the earlier one. So
         // getDescription("Pipelines") yields "Form Caption", not "Text", and getValues returns
         // five keys, not seven.
         domain["WestRegionTreeContinuousIntegrationPipelines"] = "Id" ;
         domain["Pipelines"] = "Text" ;
         domain["ContinuousIntegrationPipelines"] = "Page" ;
         domain["none"] = "Prefix" ;
         domain["ContinuousIntegrationPipelines"] = "Web Panel" ;
         domain["Pipelines"] = "Form Caption" ;
         domain["continuousintegrationpipelines"] = "Url" ;
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string sKey = key == null ? "" : StringUtil.Trim( key) ;
         string value = (string)(domain[StringUtil.Trim( sKey)] == null ? "" : domain[StringUtil.Trim( sKey)]);
         return context.GetMessage( value, "") ;
      }

      public static GxSimpleCollection<string> getValues()
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value ;
      }
      private static Hashtable domainMap ;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key)
      {
         // This table has no repeated keys, so all seven names resolve; for example, "Text" and
         // "FormCaption" both give "Pipelines".
         if (domainMap == null)
         {
            domainMap = new Hashtable() ;
            domainMap["Id"] = "WestRegionTreeContinuousIntegrationPipelines" ;
            domainMap["Text"] = "Pipelines" ;
            domainMap["Page"] = "ContinuousIntegrationPipelines" ;
            domainMap["Prefix"] = "none" ;
            domainMap["WebPanel"] = "ContinuousIntegrationPipelines" ;
            domainMap["FormCaption"] = "Pipelines" ;
            domainMap["Url"] = "continuousintegrationpipelines" ;
         }
         return (string)domainMap[key];
      }

   }

}
