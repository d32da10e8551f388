/*
 * Maps stored values of the error-page domain to their descriptive names and back. getDescription
 * looks up a trimmed value in domain and localizes the name through the context. getValues lists
 * the stored values in sorted order, and getValue resolves a name to its value from a separate
 * table built on first use.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra {
   public class gxdomainerrorpage
   {
      /// <summary>
      /// Keyed by stored value, with the name as the entry; the static constructor fills it once.
      /// </summary>
      static Hashtable domain = new Hashtable();
      static gxdomainerrorpage ()
      {
         domain["ErrorPage"] = "Id";
         domain["none"] = "Text";
         domain["Error Page"] = "Page";
         domain["none"] = "Prefix";
         domain["ErrorPage"] = "Web Panel";
         domain["ErrorPage"] = "Url";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         // A null key is looked up as the empty string and other keys are trimmed. A miss yields
         // "", which is still passed to GetMessage; context must not be null.
         value = (string)(domain[(((string) key)==null) ? "" : StringUtil.Trim( ((string)key))]==null ? "" : domain[(((string) key)==null) ? "" : StringUtil.Trim( ((string)key))]);
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach(string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

      static Hashtable domainMap;
      /// <summary>
      /// Synchronized locks on the type, so concurrent first calls build domainMap only once; an
      /// unknown name returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
	public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Id"] = "ErrorPage";
            domainMap["Text"] = "none";
            domainMap["Page"] = "Error Page";
            domainMap["Prefix"] = "none";
            domainMap["WebPanel"] = "ErrorPage";
            domainMap["Url"] = "ErrorPage";
         }
         return (string)domainMap[key];
      }

   }

}
