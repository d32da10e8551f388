/*
 * Maps the vertical alignment codes 1, 2 and 3 to Center, Top and Bottom and back. Code 2
 * therefore means Top here but Center in the horizontal table.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs.genexusoffice.office.excel
{
   public class gxdomaincellverticalalignment
   {
      /// <summary>
      /// Code-to-name table; getDescription returns "" for any other code, such as 0.
      /// </summary>
      private static Hashtable domain = new Hashtable()
      {
         {(int)1, @"Center"},
         {(int)2, @"Top"},
         {(int)3, @"Bottom"}
      };

      private static Hashtable domainMap ;
      public static string getDescription( IGxContext context ,
                                           int key )
      {
         return (string)(domain[(object)(key)] ?? "") ;
      }

      /// <summary>
      /// Sorting the keys gives 1, 2, 3 regardless of Hashtable order.
      /// </summary>
      public static GxSimpleCollection<int> getValues( )
      {
         GxSimpleCollection<int> value = new GxSimpleCollection<int>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (int key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// The reverse table is built lazily. A name not in it, such as "Middle", yields null, and
      /// unboxing that null to int throws NullReferenceException.
      /// </summary>
      public static int getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable()
            {
               {"Center", (int)1},
               {"Top", (int)2},
               {"Bottom", (int)3}
            };
         }
         return (int)domainMap[key] ;
      }

   }

}
