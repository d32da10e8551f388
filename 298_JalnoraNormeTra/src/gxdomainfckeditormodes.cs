/*
 * Maps the editor-mode codes 0 and 1 to the names View and Edit and back. It offers lookups in
 * both directions and a sorted list of the codes.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra {
   public class gxdomainfckeditormodes
   {
      static Hashtable domain = new Hashtable();
      static gxdomainfckeditormodes ()
      {
         domain[((short)0)] = "View";
         domain[((short)1)] = "Edit";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         value = (string)(domain[(object)(key)]==null ? "" : domain[(object)(key)]);
         // A null context is handled here: the raw name is returned without localization. For
         // example, getDescription(null, 1) gives "Edit", and an unknown code gives "".
         if (context!=null){
            return context.GetMessage( value, "");
         }
         else{
            return value;
         }
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         ArrayList keys = new ArrayList(domain.Keys);
         // The keys are boxed shorts, so sorting puts them in numeric order: 0, then 1.
         keys.Sort();
         foreach(short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      static Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
	public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["View"] = ((short)(0));
            domainMap["Edit"] = ((short)(1));
         }
         // Unboxing a missing entry throws NullReferenceException. getValue("Edit") gives 1, but
         // an unknown name fails rather than returning 0.
         return (short)domainMap[key];
      }

   }

}
