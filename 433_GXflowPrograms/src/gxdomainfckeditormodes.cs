/*
 * Translates the editor mode codes 0 and 1 to the texts View and Edit and back. getDescription and
 * getValues read the static domain table, and getValue reads a reverse table that it fills on its
 * first call.
 */
using System;
using System.Runtime.CompilerServices;
namespace GXflow.Programs
{
   public class gxdomainfckeditormodes
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {(short)0, @"View"},
         {(short)1, @"Edit"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // The key is boxed as a short so it equals the stored short keys. An unknown code gives
         // empty text, and a null context returns the raw text.
         String value=(String)domain[(object)(key)]??"";
         return (context!=null ? context.GetMessage( value, "") : value) ;
      }

      public static GeneXus.Utils.GxSimpleCollection<short> getValues( )
      {
         GeneXus.Utils.GxSimpleCollection<short> returnValue = new GeneXus.Utils.GxSimpleCollection<short>();
         System.Collections.ArrayList members = new System.Collections.ArrayList(domain.Keys);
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
            domainMap[@"View"] = (short)(0);
            domainMap[@"Edit"] = (short)(1);
         }
         // An unknown or wrongly cased name, such as "edit", finds null, and unboxing that null to
         // short throws.
         return (short)(domainMap[key]);
      }

   }

}
