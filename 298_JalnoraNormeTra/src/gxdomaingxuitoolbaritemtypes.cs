/*
 * Lists the toolbar item types Button, Text, Edit, Fill, Separator, Menu and SplitButton.
 * getDescription sends a type's description to the context's message lookup, getValues returns the
 * seven types sorted, and getValue returns a type name when given that exact name.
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
   public  class gxdomaingxuitoolbaritemtypes
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaingxuitoolbaritemtypes()
      {
         domain[(object)("Button")] = "Button";
         domain[(object)("Text")] = "Text";
         domain[(object)("Edit")] = "Edit";
         domain[(object)("Fill")] = "Fill";
         domain[(object)("Separator")] = "Separator";
         domain[(object)("Menu")] = "Menu";
         // The only entry whose description differs from its key; getDescription(context,
         // "SplitButton") asks for the message "Split Button".
         domain[(object)("SplitButton")] = "Split Button";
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
         // Sorting gives a fixed order: Button, Edit, Fill, Menu, Separator, SplitButton, Text.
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
         if (domainMap == null)
         { 
            domainMap = new Hashtable();
            domainMap[(object)("Button")] = "Button";
            domainMap[(object)("Text")] = "Text";
            domainMap[(object)("Edit")] = "Edit";
            domainMap[(object)("Fill")] = "Fill";
            domainMap[(object)("Separator")] = "Separator";
            domainMap[(object)("Menu")] = "Menu";
            // getValue keys are the type names, not the descriptions, so getValue("Split Button")
            // returns null while getValue("SplitButton") returns "SplitButton".
            domainMap[(object)("SplitButton")] = "SplitButton";
         }
         // No trimming here, unlike getDescription: " Menu" is not found and gives null.
         return (String)domainMap[(object)(key)];
      }
   }

}
