/*
 * Reports whether a string looks like an email address by matching it against a regular
 * expression. Blank or whitespace-only text gives false without running the match. Callers can use
 * execute with an out flag or executeUdp, which returns the flag. They can also use executeSubmit,
 * which runs the check on a separate instance through Submit. A standalone instance closes its own
 * connections in cleanup, while one built on a shared context leaves them open.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Caching;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra {
   public class gamuservalidateemail : GXProcedure
   {
      public gamuservalidateemail( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB") ;
      }

      public gamuservalidateemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           out bool aP1_isEmail )
      {
         this.AV9Text = aP0_Text;
         // The flag is preset to false, so the out value is defined even when the check does not
         // set it.
         this.AV8isEmail = false ;
         initialize();
         executePrivate();
         aP1_isEmail=this.AV8isEmail;
      }

      public bool executeUdp( string aP0_Text )
      {
         // The call goes through execute, and the result is read from the field that execute
         // fills.
         execute(aP0_Text, out aP1_isEmail);
         return AV8isEmail ;
      }

      public void executeSubmit( string aP0_Text ,
                                 out bool aP1_isEmail )
      {
         gamuservalidateemail objgamuservalidateemail;
         objgamuservalidateemail = new gamuservalidateemail();
         objgamuservalidateemail.AV9Text = aP0_Text;
         objgamuservalidateemail.AV8isEmail = false ;
         objgamuservalidateemail.context.SetSubmitInitialConfig(context);
         objgamuservalidateemail.initialize();
         Submit( executePrivateCatch,objgamuservalidateemail);
         aP1_isEmail=this.AV8isEmail;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuservalidateemail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so a failed submitted check is not
            // silently dropped.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using regex to determine if the string is an email or not. */
         if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Text)) ) || ! GxRegex.IsMatch(AV9Text,"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,4}$") )
         {
            AV8isEmail = false;
         }
         else
         {
            AV8isEmail = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Nothing needs preparing, because the input text and the result flag are set before this
      /// method is called.
      /// </summary>
      public override void initialize( )
      {
      }

      private string AV9Text ;
      private bool AV8isEmail ;
      private bool aP1_isEmail ;
   }

}
