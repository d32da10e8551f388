// Written from its callers: the access manager's cookie procedure (182_GeneXus/src/Jalnora/Security/API/gamcookieapi.cs,
// and its copies in other parts) puts getDescription(context, name) of the cookie it failed to set into error 86's
// message. The cookies' descriptions are in no file of the tree, so none is given: every name gives "".
using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.genexussecuritycommon {
   /// <summary>
   /// The GAM cookies' descriptions by the cookie names the API writes. No name's text is given here, so each
   /// gives "".
   /// </summary>
   public class gxdomaingamcookies
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         return "" ;
      }

   }

}
