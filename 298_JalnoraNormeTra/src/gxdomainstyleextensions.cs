/*
 * Names the style classes used for the extensions area: each class name is stored with a readable
 * description, getDescription localizes that description through the context, getValues returns
 * the class names in sorted order and getValue returns a class name given that same name.
 */
using System;
using System.Resources;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra
{
   public  class gxdomainstyleextensions
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainstyleextensions()
      {
         // Keys are the class names; the description text is what reaches GetMessage, so
         // "ExtensionsTitle" leads to "Title Extensions".
         domain[(object)("ExtensionsTitle")] = "Title Extensions";
         domain[(object)("ExtensionsGrid")] = "Extensions Grid";
         domain[(object)("ExtensionsGridName")] = "Extensions Grid Name";
         domain[(object)("ExtensionsGridAuthor")] = "Extensions Grid Author";
         domain[(object)("ExtensionsGridVersion")] = "Extensions Grid Version";
      }

      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxStringKey = key == null ? "" : StringUtil.Trim( key);

         String gxResourceKey = (string)(domain[gxStringKey] == null ? "" : domain[gxStringKey]);
         return ((context.GetMessage( gxResourceKey, "")));
      }

      public static GxSimpleCollection<String> getValues()
      {
         GxSimpleCollection<String> gxcolValues = new GxSimpleCollection<String>();

         ArrayList tempArrayList = new ArrayList(domain.Keys);
         // A shorter name sorts before a longer one it begins, so the order is ExtensionsGrid,
         // ExtensionsGridAuthor, ExtensionsGridName, ExtensionsGridVersion, ExtensionsTitle.
         tempArrayList.Sort();
         foreach(String gxEntryKey in tempArrayList)
         {
            gxcolValues.Add((String)gxEntryKey);
         }
         return gxcolValues;
      }

      private static Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(String key)
      {
         // Built once, under the method lock, as a name-to-itself map; an unknown name or a
         // description such as "Title Extensions" returns null.
         if (domainMap == null)
         { 
            domainMap = new Hashtable();
            domainMap[(object)("ExtensionsTitle")] = "ExtensionsTitle";
            domainMap[(object)("ExtensionsGrid")] = "ExtensionsGrid";
            domainMap[(object)("ExtensionsGridName")] = "ExtensionsGridName";
            domainMap[(object)("ExtensionsGridAuthor")] = "ExtensionsGridAuthor";
            domainMap[(object)("ExtensionsGridVersion")] = "ExtensionsGridVersion";
         }
         return (String)domainMap[(object)(key)];
      }
   }

}
