/*
 * Translates the codes 0, 1 and 2 to the texts None, Dialog and Event and back. getDescription and
 * getValues read the static domain table, and getValue reads a reverse table built once, under a
 * type lock, on its first call.
 */
using System;
using System.Runtime.CompilerServices;
namespace GXflow.Programs
{
   public class gxdomainfckeditorobjectinterface
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {(short)0, @"None"},
         {(short)1, @"Dialog"},
         {(short)2, @"Event"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // Boxing the key as a short makes it equal to the stored short keys. A missing code gives
         // empty text, and a null context skips GetMessage.
         String value=(String)domain[(object)(key)]??"";
         return (context!=null ? context.GetMessage( value, "") : value) ;
      }

      public static GeneXus.Utils.GxSimpleCollection<short> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<short> returnValue = new GeneXus.Utils.GxSimpleCollection<short>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
         // Boxed shorts compare numerically, so the result is 0, 1, 2.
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
            domainMap[@"None"] = (short)(0);
            domainMap[@"Dialog"] = (short)(1);
            domainMap[@"Event"] = (short)(2);
         }
         return (short)(domainMap[key]);
      }

   }

}
