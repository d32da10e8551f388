/*
 * Translates the cloud storage action codes 0, 1 and 2 to UPLOAD, DOWNLOAD and DELETE and back.
 * getDescription and getValues read the static domain table, and getValue reads a reverse table
 * filled on its first call.
 */
using System;
using System.Runtime.CompilerServices;
namespace GXflow.Programs
{
   public class gxdomainwfcloudstorageaction
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
         {(short)0, @"UPLOAD"},
         {(short)1, @"DOWNLOAD"},
         {(short)2, @"DELETE"}
      };
      private static System.Collections.Hashtable domainMap;

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // The key is boxed as a short to equal the stored keys. Code 3, or any other unknown
         // code, gives empty text, which is returned raw when context is null.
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
            domainMap[@"UPLOAD"] = (short)(0);
            domainMap[@"DOWNLOAD"] = (short)(1);
            domainMap[@"DELETE"] = (short)(2);
         }
         // An unknown name such as "upload" finds null, and the unbox to short throws.
         return (short)(domainMap[key]);
      }

   }

}
