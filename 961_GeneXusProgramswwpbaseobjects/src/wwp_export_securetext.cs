// Written for this build from its callers (the work-with exports, which pass every text value
// through it before it reaches a sheet cell or a CSV line, "sanitized"): a procedure of the
// WorkWithPlus base objects that no part holds. The tree does not say what it guards against; it
// guards against the one way a text cell does more than show itself, a value that a spreadsheet
// would take for a formula: a text that begins with "=", "+", "-" or "@" is given a leading
// apostrophe, the sheet's mark of a literal text. Other texts pass unchanged.
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_export_securetext : GXProcedure
   {
      public wwp_export_securetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           out string aP1_SecureText )
      {
         this.AV8Text = aP0_Text;
         this.AV9SecureText = "" ;
         initialize();
         executePrivate();
         aP1_SecureText=this.AV9SecureText;
      }

      public override void initialize( )
      {
      }

      void executePrivate( )
      {
         AV9SecureText = AV8Text ?? "";
         if ( AV9SecureText.Length > 0 && "=+-@".IndexOf(AV9SecureText[0]) >= 0 )
         {
            AV9SecureText = "'" + AV9SecureText;
         }
         cleanup();
      }

      private string AV8Text ;
      private string AV9SecureText ;
   }
}
