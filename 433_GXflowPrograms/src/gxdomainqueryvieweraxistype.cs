/*
 * Maps the five query-viewer axis types Row, Column, Page, Data and NotShow to message codes with
 * the same text. getDescription resolves a trimmed key through the context, and getValues lists
 * the keys sorted.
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
   public class gxdomainqueryvieweraxistype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainqueryvieweraxistype ()
      {
         domain["Row"] = "Row";
         domain["Column"] = "Column";
         domain["Page"] = "Page";
         domain["Data"] = "Data";
         domain["NotShow"] = "NotShow";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // A key such as " Row " matches after trimming, while "row" does not and leaves value
         // null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // The sorted order is Column, Data, NotShow, Page, Row.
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
