/*
 * Maps method names such as "GetToken" to lowercase codes, and those codes to labels, using two
 * static Hashtables. getValue gives the code, getDescription turns a code into a label such as
 * "Get Token", and getValues returns all the codes sorted.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Collections;
   using GeneXus.Application;
   using System.Runtime.CompilerServices;
   using GeneXus.Utils;
   public class gxdomaingamexternalauthenticationresponsemethod
   {
      public static string getDescription( IGxContext context ,
                                           String key )
      {
         String gxstrkey ;
         // A null key becomes empty and spaces are trimmed, so " gettoken " finds "Get Token". A
         // missing code passes "" to GetMessage.
         gxstrkey = (key==null) ? "" : StringUtil.Trim( (String)(key)) ;
         return context.GetMessage( ((String)(domain[gxstrkey])==null) ? "" : (String)(domain[gxstrkey]), "") ;
      }

      public static GxSimpleCollection<String> getValues( )
      {
         GxSimpleCollection<String> value ;
         value = new GxSimpleCollection<String>() ;
         ArrayList domainKeys = new System.Collections.ArrayList(domain.Keys);
         // The default comparer orders the codes as getrefreshtoken, gettoken, getuserinfo,
         // because r sorts before t and t before u.
         domainKeys.Sort();
         foreach ( String domainKey in domainKeys )
         {
            value.Add(domainKey);
         }
         return value ;
      }

      /// <summary>
      /// Synchronized makes the lazy build of domainMap happen once under concurrent calls. An
      /// unknown name returns null, and a null key throws in the Hashtable indexer.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["GetToken"]  = "gettoken";
            domainMap["GetUserInfo"]  = "getuserinfo";
            domainMap["GetRefreshToken"]  = "getrefreshtoken";
         }
         return (string)domainMap[key] ;
      }

      /// <summary>
      /// Runs after the initializer of domain, so the table it fills is never null at this point.
      /// </summary>
      static gxdomaingamexternalauthenticationresponsemethod( )
      {
         domain[ "gettoken"] = "Get Token" ;
         domain[ "getuserinfo"] = "Get User Info" ;
         domain[ "getrefreshtoken"] = "Get Refresh Token" ;
      }

      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap ;
   }

}
