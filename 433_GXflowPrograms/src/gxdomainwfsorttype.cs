/*
 * Maps the short sort-type keys CATEG and ALPHA to the message codes CATEGORIZED and ALPHABETIC.
 * getDescription resolves a key to text through the context, and getValues lists the keys.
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
   public class gxdomainwfsorttype
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfsorttype ()
      {
         domain["CATEG"] = "CATEGORIZED";
         domain["ALPHA"] = "ALPHABETIC";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value ;
         key = StringUtil.Trim( key);
         // The short key is looked up, not the code: "ALPHA" matches, but "ALPHABETIC" does not
         // and gives null.
         value = (string)(domain[key]) ;
         return context.GetMessage( value, "") ;
      }

      public static GeneXus.Utils.GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         // Sorting returns ALPHA before CATEG.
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
