/*
 * Maps SAML endpoint names to their paths and paths to display labels, using two static
 * Hashtables. getValue turns a name such as "SamlLogin" into "/saml/gam/signin", and that path is
 * then the key getDescription uses to find "Saml Login SSO". getValues lists the paths.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Collections;
   using GeneXus.Application;
   using System.Runtime.CompilerServices;
   using GeneXus.Utils;
   public class gxdomaingamexternalauthenticationendpoints
   {
      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxstrkey ;
         // A null key becomes empty and surrounding spaces are trimmed, so " /saml/gam/signout "
         // still finds "Saml Logout". An unknown key gives "", which is passed to GetMessage.
         gxstrkey = (key==null) ? "" : StringUtil.Trim( (String)(key)) ;
         return context.GetMessage( ((String)(domain[gxstrkey])==null) ? "" : (String)(domain[gxstrkey]), "") ;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value ;
         value = new GxSimpleCollection<String>() ;
         ArrayList domainKeys = new System.Collections.ArrayList(domain.Keys);
         // Sorting with the default string comparer gives signin, signout, signoutresponse; a
         // prefix sorts before its longer form.
         domainKeys.Sort();
         foreach ( String domainKey in domainKeys )
         {
            value.Add(domainKey);
         }
         return value ;
      }

      /// <summary>
      /// Synchronized locks the type, so concurrent first calls build domainMap only once. A null
      /// key makes the Hashtable throw, and an unknown name returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["SamlLogin"]  = "/saml/gam/signin";
            domainMap["SamlLogout"]  = "/saml/gam/signout";
            domainMap["SamlLogoutResponse"]  = "/saml/gam/signoutresponse";
         }
         return (string)domainMap[key] ;
      }

      /// <summary>
      /// Static field initializers run before this body, so domain already exists here despite
      /// being declared below.
      /// </summary>
      static gxdomaingamexternalauthenticationendpoints( )
      {
         domain[ "/saml/gam/signin"] = "Saml Login SSO" ;
         domain[ "/saml/gam/signout"] = "Saml Logout" ;
         domain[ "/saml/gam/signoutresponse"] = "Saml Logout Response" ;
      }

      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap ;
   }

}
