/*
 * Maps between HTML tag strings, their display descriptions and their symbolic names for a fixed
 * domain with one entry, the <br> tag. The description table is filled once in the static
 * constructor. The name-to-tag table is built lazily on the first getValue call, under the
 * type-wide lock that Synchronized takes.
 */
using GeneXus.Application ;
using GeneXus.Utils ;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace Jalnora.NormeTra
{
	#pragma warning disable 1591
   public  class gxdomainhtmltags
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainhtmltags ()
      {
         domain[(string)"<br>"] = (string)"End Of Line";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string sMap ;
         // A null key becomes an empty string and other keys are trimmed, so " <br> " finds "End
         // Of Line". An unknown key yields an empty string, which still goes through
         // context.GetMessage, so context must not be null here.
         sMap = (key==null) ? (string)"" : StringUtil.Trim( (string)(key)) ;
         String s =  (String)(domain[sMap]==null ? (string)("") : domain[sMap]);
         return context.GetMessage( s, "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         System.Collections.ArrayList keys = new ArrayList( domain.Keys );
         keys.Sort();
         foreach( String key in keys )
         {
            value.Add(key);
         }
         return (value) ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["EndOfLine"] = (string)("<br>");
         }
         return (string)(domainMap[key]);
      }

   }

	#pragma warning restore 1591
}
