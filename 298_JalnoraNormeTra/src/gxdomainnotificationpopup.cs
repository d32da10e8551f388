/*
 * Holds a fixed lookup of three notification item values. getDescription maps a value to a
 * readable label and localizes it; getValues returns the values sorted; getValue maps a name to
 * its value, which here is the same string.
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

public class gxdomainnotificationpopup
{
	 /// <summary>
	 /// Filled once by the static constructor; afterwards it is only read.
	 /// </summary>
	 private static Hashtable domain = new Hashtable();
   private static System.Collections.Hashtable domainMap;

   static gxdomainnotificationpopup ()
   {
      domain["NotificationText"] = "Notification Text" ;
      domain["NotificationButton"] = "Notification Button" ;
      domain["NotificationSection"] = "Notification Section" ;
   }

   public static string getDescription (  GeneXus.Application.IGxContext context ,  string key )
   {
      // Example: " NotificationText " is trimmed to "NotificationText" and looked up as
      // "Notification Text"; null or an unknown key becomes empty text.
      String keyStr = (key==null) ? "" : StringUtil.Trim( key) ;
      String value = (String)(domain[keyStr]==null?"":domain[keyStr]) ;
      return context.GetMessage(value, "") ;
   }

   public static GeneXus.Utils.GxSimpleCollection<String> getValues( )
   {
      GeneXus.Utils.GxSimpleCollection<String> value = new GeneXus.Utils.GxSimpleCollection<String>();
      // After sorting with the default comparer, the result is NotificationButton,
      // NotificationSection, NotificationText.
      ArrayList list = new ArrayList(domain.Keys);
      list.Sort();
      foreach (String element in list)
         value.Add(element);
      return value;
   }

   /// <summary>
   /// The lock on the type makes the first call build domainMap exactly once; an unknown name
   /// returns null, and a null name throws ArgumentNullException from Hashtable.
   /// </summary>
   [MethodImpl(MethodImplOptions.Synchronized)]
   public static String getValue( String key )
   {
      if ( domainMap == null)
      {
         domainMap = new System.Collections.Hashtable();
         domainMap["NotificationText"] = "NotificationText";
         domainMap["NotificationButton"] = "NotificationButton";
         domainMap["NotificationSection"] = "NotificationSection";
      }
      return (String) domainMap[key];
   }

}

#endregion
}
