// Written from its callers: the access manager API's procedures (182_GeneXus/src/GeneXus/Security/API
// and Jalnora/Security/API, and the GAM programs of other parts) set an error's code and take its
// message from getDescription(context, code), filling the %1, %2 placeholders with StringUtil.Format.
// The texts of the codes are in no file of the tree, so none is given: every code gives "".
using GeneXus.Utils;
using GeneXus.Application;
using System;
namespace GeneXus.Programs.genexussecuritycommon {
   /// <summary>
   /// The GAM error messages by the error codes the API's procedures report. No code's text is given
   /// here, so each gives "".
   /// </summary>
   public class gxdomaingamerrormessages
   {
      public static string getDescription( IGxContext context ,
                                           long key )
      {
         return "" ;
      }

   }

}
