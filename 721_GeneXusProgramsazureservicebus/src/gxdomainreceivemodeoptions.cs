/*
 * Maps receive-mode codes to descriptions and mode names back to codes: 0 is Peek Lock and 1 is
 * Receive and delete.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
namespace GeneXus.Programs.azureservicebus
{
   public class gxdomainreceivemodeoptions
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainreceivemodeoptions ()
      {
         domain[(short)0] = "Peek Lock";
         domain[(short)1] = "Receive and delete";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // A code with no entry gives an empty string instead of null.
         return (string)(domain[key] == null ? "" : domain[key]) ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Hashtable keys have no set order, so sorting returns 0 then 1.
         ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      private static Hashtable domainMap;
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["PeekLock"] = (short)(0);
            domainMap["ReceiveAndDelete"] = (short)(1);
         }

         // An unknown name has no entry, so the null result cannot be unboxed to short and the
         // call throws.
         return (short)domainMap[key] ;
      }

   }

}
