/*
 * Pairs the short values 600 and 400 with the texts Width and Height and back. getDescription and
 * getValues read the static domain table, and getValue reads a reverse table that it fills once,
 * on its first call, under a type lock.
 */
using System;
using System.Runtime.CompilerServices;
namespace GXflow.Programs
{
   public class gxdomainwfpopupsizes
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {(short)600, @"Width"},
         {(short)400, @"Height"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // The key is boxed as a short to match the stored keys. Any value other than 600 or 400
         // gives empty text.
         String value=(String)domain[(object)(key)]??"";
         return (context!=null ? context.GetMessage( value, "") : value) ;
      }

      public static GeneXus.Utils.GxSimpleCollection<short> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<short> returnValue = new GeneXus.Utils.GxSimpleCollection<short>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
         // Sorting returns 400, then 600.
         members.Sort();
         foreach (short item in members)
            returnValue.Add(item);
         return returnValue ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap[@"Width"] = (short)(600);
            domainMap[@"Height"] = (short)(400);
         }
         return (short)(domainMap[key]);
      }

   }

}
