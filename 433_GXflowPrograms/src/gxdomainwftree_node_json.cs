/*
 * Maps four tree-node text templates to the names CHILDREN, LEAF, NODE and CHILDREN_EXPANDED, and
 * maps each name back to its template. Every template has id, text, leaf and icon fields built
 * from the markers %1, %2 and %3. CHILDREN and CHILDREN_EXPANDED also contain a children list
 * marked %4, and only CHILDREN_EXPANDED adds 'expanded': true. domain, keyed by the full template
 * text, is filled by the static constructor. getValue lazily builds domainMap, keyed by name.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GXflow.Programs
{
   public class gxdomainwftree_node_json
   {
      static Hashtable domain;
      static Hashtable domainMap;


       static gxdomainwftree_node_json ()
      {
         domain = new Hashtable();
         // Keys are matched as whole strings, so the spacing and single quotes inside each
         // template are part of the key.
         domain["{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4]}"] = "CHILDREN"  ;
         domain["{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}"] = "LEAF"  ;
         domain["{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3'}"] = "NODE"  ;
         domain["{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4], 'expanded': true}"] = "CHILDREN_EXPANDED"  ;
      
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         string gxKey;

         // Trimming removes only outer whitespace. A template whose inner spacing differs from
         // these literals yields "".
         gxKey = ( key == null ? "" : StringUtil.Trim(key) );
         string value = (string) ( domain[gxKey] == null ? "" : domain[gxKey]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> gxAllKeys = new GxSimpleCollection<String>();
         ArrayList keysList = new ArrayList(domain.Keys);
         keysList.Sort();
         foreach (string k in keysList)
         {
            gxAllKeys.Add(k);
         }
         return gxAllKeys ;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      public static string getValue( String key )
      {
         if(domainMap == null)
         {
            domainMap = new Hashtable();
      
            domainMap["CHILDREN"] = "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4]}";
            domainMap["LEAF"] = "{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}";
            domainMap["NODE"] = "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3'}";
            domainMap["CHILDREN_EXPANDED"] = "{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4], 'expanded': true}";
         }
         // getValue("LEAF") returns the template with 'leaf': true and no children field. An
         // unknown name returns null.
         return (string) domainMap[key] ;
      
      }

   }

}
