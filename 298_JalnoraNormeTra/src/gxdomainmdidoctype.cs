/*
 * Defines a GeneXus domain of five short codes, 0 to 4, each labelled with a kind of document or
 * tool window. getDescription turns a code into its label, and getValues lists the codes in
 * ascending order. getValue turns a compact name into its code.
 */
using System;
using System.Collections;
using System.Security;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class gxdomainmdidoctype
   {

      static private Hashtable domain;

      static private Hashtable domainMap;

      static gxdomainmdidoctype ()
      {
         domain = new Hashtable();
         // Keys are boxed as short so they match getDescription's short parameter. A key boxed as
         // an int would not be found.
         domain[(short)0] = "KBObject";
         domain[(short)1] = "Domains Tool Window";
         domain[(short)2] = "Images Tool Window";
         domain[(short)3] = "Files Tool Window";
         domain[(short)4] = "Documentation";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string msg = (String)(domain[key]==null?"":domain[key]);
         // An unknown code gives an empty label. With no context the raw label is returned.
         return (context!=null ? context.GetMessage( msg , "") : msg) ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["KBObject"] = (short)0;
            domainMap["DomainsToolWindow"] = (short)1;
            domainMap["ImagesToolWindow"] = (short)2;
            domainMap["FilesToolWindow"] = (short)3;
            domainMap["Documentation"] = (short)4;
         }
         // The key must be one of the five names. An unknown name makes the lookup null, and
         // unboxing null to short throws.
         return (short)domainMap[key];
      }


   }

}
