/*
 * Maps the horizontal alignment codes 1, 2 and 3 to the names Left, Center and Right and back, and
 * lists the codes in ascending order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs.genexusoffice.office.excel
{
   public class gxdomaincellhorizontalalignment
   {
      /// <summary>
      /// Code-to-name table; getDescription returns "" for a code that is not in it, such as 4.
      /// </summary>
      private static Hashtable domain = new Hashtable()
      {
         {(int)1, @"Left"},
         {(int)2, @"Center"},
         {(int)3, @"Right"}
      };

      private static Hashtable domainMap ;
      public static string getDescription( IGxContext context ,
                                           int key )
      {
         return (string)(domain[(object)(key)] ?? "") ;
      }

      /// <summary>
      /// The keys are sorted because Hashtable enumeration order is unspecified, which gives 1, 2,
      /// 3.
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
      /// The reverse table is built on the first call. Lookup is case-sensitive, so an unknown name
      /// such as "left" yields null, and unboxing that null to int throws NullReferenceException.
      /// </summary>
      public static int getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable()
            {
               {"Left", (int)1},
               {"Center", (int)2},
               {"Right", (int)3}
            };
         }
         return (int)domainMap[key] ;
      }

   }

}
