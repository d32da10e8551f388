/*
 * Pairs the generator codes 15 and 12 with the texts net and java and back. getDescription and
 * getValues read the static domain table, and getValue reads an upper-case-keyed reverse table
 * filled on its first call.
 */
using System;
using System.Runtime.CompilerServices;
namespace GXflow.Programs
{
   public class gxdomainwfgenerator
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {(short)15, @"net"},
         {(short)12, @"java"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // Boxing the key as a short matches the stored short keys. Unknown codes give empty text,
         // which is returned raw when context is null.
         String value=(String)domain[(object)(key)]??"";
         return (context!=null ? context.GetMessage( value, "") : value) ;
      }

      public static GeneXus.Utils.GxSimpleCollection<short> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<short> returnValue = new GeneXus.Utils.GxSimpleCollection<short>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
         // The numeric sort yields 12, then 15, the reverse of the table's listed order.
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
            domainMap[@"NET"] = (short)(15);
            domainMap[@"JAVA"] = (short)(12);
         }
         // getValue("NET") returns 15. The lower-case "net" matches no key, and unboxing the
         // resulting null throws.
         return (short)(domainMap[key]);
      }

   }

}
