/*
 * Checks whether an email address has valid syntax and returns a collection of errors that is
 * empty when the address passes. executePrivate lowercases and trims the address, and the caller
 * gets this form back through the ref parameter. Blank input is accepted. An address that
 * gamisemailregexp matches is accepted. Any other address gets one ErrorSDT with code 62, whose
 * message is looked up from gxdomaingamerrormessages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamvalidemailsyntax : GXProcedure
   {
      public gamvalidemailsyntax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamvalidemailsyntax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_Email ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV8Email = aP0_Email;
         // initialize, called next, assigns a new collection to AV10Errors again, so the
         // collection returned is the one it creates.
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP0_Email=this.AV8Email;
         aP1_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( ref string aP0_Email )
      {
         execute(ref aP0_Email, out aP1_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( ref string aP0_Email ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         gamvalidemailsyntax objgamvalidemailsyntax;
         objgamvalidemailsyntax = new gamvalidemailsyntax();
         objgamvalidemailsyntax.AV8Email = aP0_Email;
         objgamvalidemailsyntax.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamvalidemailsyntax.context.SetSubmitInitialConfig(context);
         objgamvalidemailsyntax.initialize();
         Submit( executePrivateCatch,objgamvalidemailsyntax);
         aP0_Email=this.AV8Email;
         aP1_Errors=this.AV10Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvalidemailsyntax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV8Email = StringUtil.Trim( StringUtil.Lower( AV8Email));
         // Blank input ends here with an empty error collection, so this check alone does not make
         // an address required.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Email)) )
         {
            cleanup();
            if (true) return;
         }
         // A match from gamisemailregexp ends the procedure with no errors; only input that fails
         // both earlier checks reaches the error below.
         if ( new gamisemailregexp(context).executeUdp(  AV8Email) )
         {
            cleanup();
            if (true) return;
         }
         AV9Error = new SdtErrorSDT(context);
         AV9Error.gxTpr_Code = 62;
         // The message text is looked up from the same code, so the stored message always matches
         // code 62.
         AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
         AV10Errors.Add(AV9Error, 0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9Error = new SdtErrorSDT(context);
      }

      private string AV8Email ;
      private string aP0_Email ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtErrorSDT AV9Error ;
   }

}
