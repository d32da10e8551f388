/*
 * Lists the query viewer orientations Horizontal and Vertical, where each code and its display
 * text coincide. getDescription trims the code, reads the text from the table filled by the static
 * constructor and passes it to context.GetMessage. getValues returns the codes sorted, and
 * getValue resolves a name through a second table built once under the method lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
namespace Jalnora.Security.API{
   public  class gxdomainqueryviewerorientation
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainqueryviewerorientation ()
      {
         domain ["Horizontal"] = "Horizontal";
         domain ["Vertical"] = "Vertical";
      }
      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           String key )
      {
         String value;
         key = StringUtil.Trim( key);
         // Case matters, so "vertical" gives null instead of Vertical.
         value = (string) domain[key];
         return context.GetMessage( value, "");
      }
      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value = new  GxSimpleCollection<String>() ;
         ArrayList sortedPKeys = new ArrayList(domain.Keys);
         sortedPKeys.Sort();
         String  item;
         foreach(Object itemKey in sortedPKeys)
         {
            item = (String)itemKey;
            value.Add(item);
         }
         return value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue(String key)
      {
         String value;
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap ["Horizontal"] = "Horizontal";
            domainMap ["Vertical"] = "Vertical";
         }
         // Unlike in getDescription, the key is not trimmed here, so "Vertical " with a trailing
         // space returns null.
         value = (String) domainMap[key];
         return value;
      }
   }

}
