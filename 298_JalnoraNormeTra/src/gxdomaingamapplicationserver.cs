/*
 * Holds the application-server settings domain: each stored setting value maps to the setting's
 * name for display, and domainMap maps names back to values. getDescription trims and looks up a
 * value, then localizes the name through the context. getValues lists the stored values sorted,
 * and getValue returns the value for a name or null.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.NormeTra {
   public class gxdomaingamapplicationserver
   {
      /// <summary>
      /// Keyed by setting value, with the name as the entry; the static constructor fills it when
      /// the type is first used.
      /// </summary>
      static Hashtable domain = new Hashtable();
      static gxdomaingamapplicationserver ()
      {
         domain["Gx:Server"] = "Name";
         domain["1.0"] = "Version";
         domain["Jalnora"] = "Company";
         domain["6253cf96-6590-4e84-8b59-0c047b3471f5"] = "GUID";
         domain["NormeTra"] = "Description";
         domain["Jalnora Consultores S.R.L"] = "Copyright";
         domain["YOUR_CLIENT_ID"] = "Client Id";
         domain["YOUR_CLIENT_SECRET"] = "Client Secret";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         // Example: " 1.0 " is trimmed to "1.0", found under "Version", and that name goes through
         // context.GetMessage. A null or unknown key localizes "".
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
      /// The lock makes concurrent first calls fill domainMap only once. Names here have no spaces,
      /// so getValue("ClientId") finds its entry while getValue("Client Id") returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
	public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Name"] = "Gx:Server";
            domainMap["Version"] = "1.0";
            domainMap["Company"] = "Jalnora";
            domainMap["GUID"] = "6253cf96-6590-4e84-8b59-0c047b3471f5";
            domainMap["Description"] = "NormeTra";
            domainMap["Copyright"] = "Jalnora Consultores S.R.L";
            domainMap["ClientId"] = "YOUR_CLIENT_ID";
            domainMap["ClientSecret"] = "YOUR_CLIENT_SECRET";
         }
         return (string)domainMap[key];
      }

   }

}
