/*
 * Holds a fixed two-entry lookup between value strings and their names. getDescription maps a
 * value to its name and localizes it; getValues lists the values sorted; getValue maps a name back
 * to its value.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	#region Source

public class gxdomaingampermissioncommit
{
	 /// <summary>
	 /// Filled once by the static constructor and only read afterwards.
	 /// </summary>
	 private static Hashtable domain = new Hashtable();
   private static System.Collections.Hashtable domainMap;

   static gxdomaingampermissioncommit ()
   {
      domain["24DF2ED0-2693-4d9f-91E4-4A7614727124"] = "GUID" ;
      domain["Commit"] = "Name" ;
   }

   public static string getDescription (  GeneXus.Application.IGxContext context ,  string key )
   {
      // Null becomes empty and other keys are trimmed, so " Commit " finds "Name"; an unknown key
      // yields empty text for GetMessage.
      String keyStr = (key==null) ? "" : StringUtil.Trim( key) ;
      String value = (String)(domain[keyStr]==null?"":domain[keyStr]) ;
      return context.GetMessage(value, "") ;
   }

   public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
   {
      GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String>();
      // The keys are sorted with the default comparer, so the order does not depend on Hashtable
      // order.
      ArrayList list = new ArrayList(domain.Keys);
      list.Sort();
      foreach (String element in list)
         value.Add(element);
      return value;
   }

   /// <summary>
   /// Synchronized locks on the type, so the lazy build of domainMap happens once; a missing name
   /// returns null.
   /// </summary>
   [MethodImpl(MethodImplOptions.Synchronized)]
   public static String getValue( String key )
   {
      if ( domainMap == null)
      {
         domainMap = new System.Collections.Hashtable();
         domainMap["GUID"] = "24DF2ED0-2693-4d9f-91E4-4A7614727124";
         domainMap["Name"] = "Commit";
      }
      return (String) domainMap[key];
   }

}

#endregion
}
