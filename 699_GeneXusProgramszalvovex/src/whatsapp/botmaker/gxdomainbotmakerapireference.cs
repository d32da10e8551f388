/*
 * Maps one API endpoint link to text through two tables. getDescription and getValues use a table
 * keyed by the link itself, while getValue looks the link up by a symbolic name in a second table
 * that is built on the first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;

namespace GeneXus.Programs.zalvovex.whatsapp.botmaker
{
   public class gxdomainbotmakerapireference
   {
      private static Hashtable domain = new Hashtable() { {"https://go.botmaker.com/api/v1.0/message/v3", "Send Message Endpoint"}};

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // A null key becomes empty and other keys are trimmed, so a link with surrounding spaces
         // still matches. An unknown key gives an empty description, not null.
         String value = (key == null ) ? "" : StringUtil.Trim( (string)(key));
         string description;
         description = (string)(domain[value]==null?"":domain[value]);
         return description;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList tempArray = new ArrayList(domain.Keys);
         // Hashtable keys come in no set order, so they are sorted before being copied.
         tempArray.Sort();
         foreach (string t in tempArray)
         {
            value.Add(t);
         }
         return value;

      }

      /// <summary>
      /// Synchronized, so two first calls cannot both build the table. An unknown name returns
      /// null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null) {
			   domainMap = new Hashtable();domainMap["SendMessageEndpoint"]="https://go.botmaker.com/api/v1.0/message/v3";
         }
         return (string)domainMap[key]; ;
      }

      private static Hashtable domainMap ;
   }

}
