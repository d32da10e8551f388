/*
 * Maps two prefixed tree-node keys and ROOT to message codes. getDescription resolves a trimmed
 * key through the context, and getValues returns the keys sorted.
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
   public class gxdomainwftreenode
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwftreenode ()
      {
         // The two prefixed keys include the trailing colon, so a lookup must pass "GXFLOW_USER:"
         // exactly; the same text without the colon finds nothing.
         domain["GXFLOW_USER:"] = "USER";
         domain["GXFLOW_ROLE:"] = "ROLE";
         domain["ROOT"] = "ROOT";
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
         // The sorted order is GXFLOW_ROLE:, GXFLOW_USER:, ROOT.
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
