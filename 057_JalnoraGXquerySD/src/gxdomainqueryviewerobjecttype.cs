/*
 * Holds two object kinds, DataProvider and Query, with text equal to the key; getDescription trims
 * its argument before the lookup and getValues returns both keys sorted, DataProvider first.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainqueryviewerobjecttype
   {
      static Hashtable domain ;

      static gxdomainqueryviewerobjecttype ()
      {
         domain = new Hashtable();
         domain["DataProvider"] = "DataProvider";
         domain["Query"] = "Query";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Trim runs before the lookup because the Hashtable matches string keys exactly, so
         // padding such as "Query  " would otherwise miss.
         String tKey = StringUtil.Trim(key);
         return context.GetMessage( (string) domain[tKey] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         list.Sort();
         foreach (string item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
