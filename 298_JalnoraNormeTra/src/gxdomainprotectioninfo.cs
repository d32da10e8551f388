/*
 * Maps the short codes of a protection-level domain to display descriptions, and maps symbolic
 * names to those codes. Descriptions are loaded once in the static constructor; the name map is
 * built lazily under a type-wide lock on the first getValue call. For example,
 * getValue("DorveLia_Standard") returns 35, and getDescription(context, 35) passes "Standard"
 * through context.GetMessage.
 */
using GeneXus.Application ;
using GeneXus.Utils ;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
namespace Jalnora.NormeTra
{
	#pragma warning disable 1591
   public  class gxdomainprotectioninfo
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainprotectioninfo ()
      {
         // Keys are stored as boxed short, so lookups must also use short values; a boxed int 34
         // would be a different Hashtable key.
         domain[(short)34] = (string)"Small Business";
         domain[(short)35] = (string)"Standard";
         domain[(short)36] = (string)"Premium";
         domain[(short)37] = (string)"Corporate";
         domain[(short)84] = (string)"BelteRo Small Business";
         domain[(short)85] = (string)"BelteRo Standard";
         domain[(short)86] = (string)"BelteRo Premium";
         domain[(short)87] = (string)"BelteRo Corporate";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         String s =  (String)(domain[key]==null ? (string)("") : domain[key]);
         // A null context returns the raw description instead of going through context.GetMessage.
         return (context!=null? context.GetMessage( s, ""):s) ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
         System.Collections.ArrayList keys = new ArrayList( domain.Keys );
         // Sorting gives ascending order, 34 to 37 then 84 to 87, instead of the Hashtable's
         // unordered key enumeration.
         keys.Sort();
         foreach( short key in keys )
         {
            value.Add(key);
         }
         return (value) ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if ( domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["DorveLia_Small_Business"] = (short)(34);
            domainMap["DorveLia_Standard"] = (short)(35);
            domainMap["DorveLia_Premium"] = (short)(36);
            domainMap["DorveLia_Corporate"] = (short)(37);
            domainMap["BelteRo_Small_Business"] = (short)(84);
            domainMap["BelteRo_Standard"] = (short)(85);
            domainMap["BelteRo_Premium"] = (short)(86);
            domainMap["BelteRo_Corporate"] = (short)(87);
         }
         // A name missing from the map gives null, and unboxing null to short throws instead of
         // returning a default.
         return (short)(domainMap[key]);
      }

   }

	#pragma warning restore 1591
}
