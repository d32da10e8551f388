/*
 * Maps short codes 0 to 3 to level words, with 0 stored as "NULL"; getDescription passes the word
 * for a code to context.GetMessage, and getValues returns all four codes in numeric order.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxdomainworkflowaccesslevel
   {
      static Hashtable domain ;

      static gxdomainworkflowaccesslevel ()
      {
         domain = new Hashtable();
         domain[(short)1] = "LOW";
         domain[(short)2] = "MEDIUM";
         domain[(short)3] = "HIGH";
         // Code 0 is added last, yet getValues sorts numerically, so it comes out first: 0, 1, 2,
         // 3.
         domain[(short)0] = "NULL";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         return context.GetMessage( (string) domain[key] , "");
      }

      public static GxSimpleCollection getValues( )
      {
         GxSimpleCollection value = new GxSimpleCollection();
         ArrayList list = new ArrayList(domain.Keys);
         list.Sort();
         foreach (short item in list)
         {
            value.Add(item);
         }
         return value ;
      }

   }

}
