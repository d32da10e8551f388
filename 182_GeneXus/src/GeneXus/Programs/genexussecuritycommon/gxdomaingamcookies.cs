// Written from its callers: the access manager's cookie procedure (182_GeneXus/src/Jalnora/Security/API/gamcookieapi.cs,
// and its copies in other parts) puts getDescription(context, name) of the cookie it failed to set into error 86's
// message. The cookie names are the ones the API's procedures pass to it (GAMRememberUser, GAMSessionEnded); the texts
// are written from what each cookie holds.
using GeneXus.Utils;
using GeneXus.Application;
using System;
using System.Collections;
namespace GeneXus.Programs.genexussecuritycommon {
   /// <summary>
   /// The GAM cookies: a description for each cookie name the API writes. An unknown name gives "".
   /// The text goes through the context's messages, so it can be localized.
   /// </summary>
   public class gxdomaingamcookies
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaingamcookies( )
      {
         domain["GAMRememberUser"] = "Remember user";
         domain["GAMSessionEnded"] = "Session ended";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value = (string)(domain[StringUtil.Trim( key)] == null ? "" : domain[StringUtil.Trim( key)]);
         return context.GetMessage( value, "") ;
      }

   }

}
