/*
 * Maps the two encryption mechanism codes to display text and back, using two static hashtables.
 * The static constructor fills domain once, and getDescription and getValues read it. getValue
 * builds domainMap on its first call. Both tables map each code to itself, so every successful
 * lookup returns the string it was given.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Notifications;
namespace GXflow.Programs
{
   public class gxdomainwfencryptionmechanism
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainwfencryptionmechanism ()
      {
         domain["SHA512"] = "SHA512" ;
         domain["TWOFISH"] = "TWOFISH" ;
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string tsldomain;
         // A null key becomes the empty string and other keys are trimmed, so " SHA512 " finds
         // "SHA512". An unknown key passes "" to GetMessage.
         tsldomain = (key == null ? "" : StringUtil.Trim(key)) ;
         return context.GetMessage( (String)(domain[tsldomain]==null?"":(String)domain[tsldomain]), "") ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         ArrayList keys = new ArrayList(domain.Keys);
         // ArrayList.Sort uses the default comparer, which puts SHA512 before TWOFISH.
         keys.Sort();
         foreach ( string key in keys )
         {
            value.Add(key);
         }
         return value ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         // Synchronized locks the type, so concurrent first calls build domainMap only once. A
         // name that is not in the table returns null.
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["SHA512"] = "SHA512" ;
            domainMap["TWOFISH"] = "TWOFISH" ;
         }
         return (string) domainMap[key] ;
      }

      static Hashtable domainMap;
   }

}
