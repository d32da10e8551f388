/*
 * Uses four JSON-like tree-node templates, with %1 to %4 placeholders, as the keys of a static
 * Hashtable and pairs each with a message code. getDescription resolves a template back to its
 * code's text through the context. getValues returns the templates themselves, sorted.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class WorkflowJsonDomain
   {
      /// <summary>
      /// Keys are whole template strings, so a lookup must pass the exact text, including spacing
      /// and quotes. Trimming only removes outer whitespace, and the templates have none.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      static WorkflowJsonDomain ()
      {
         domain["{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4]}"] = "TREE_ NODE_ CHILDREN";
         domain["{ 'id': '%1', 'text': '%2', 'leaf': true, 'icon': '%3'}"] = "TREE_NODE_LEAF";
         domain["{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3'}"] = "TREE_ NODE";
         domain["{ 'id': '%1', 'text': '%2', 'leaf': false, 'icon': '%3', 'children': [%4], 'expanded': true}"] = "TREE_ NODE_ CHILDREN_ EXPANDED";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // All templates share the text up to "'leaf': ", so the single leaf-true template sorts
         // after the three leaf-false ones.
         ArrayList auxArray = new ArrayList(domain.Keys);
         auxArray.Sort();
         foreach( string key in auxArray )
         {
            value.Add(key);
         }
         return (GeneXus.Utils.GxSimpleCollection)(value) ;
      }

   }

}
