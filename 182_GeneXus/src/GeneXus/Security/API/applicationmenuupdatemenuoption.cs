/*
 * Updates one option of an application menu by calling applicationmenuoptionapi in "Update" mode,
 * and reports a success flag plus a collection of error SDTs. execute copies its arguments into
 * fields, calls initialize and then ExecutePrivate, and copies the flag and errors back to its out
 * parameters. executeSubmit fills the same fields but runs through SubmitImpl instead of calling
 * initialize and ExecutePrivate itself. ExecutePrivate calls the option API only when the menu has
 * a non-blank GUID; otherwise it records error 237. Both branches finish with cleanup.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class applicationmenuupdatemenuoption : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own GxContext and loads the data stores, and IsMain
      /// = true lets cleanup close this procedure's own connections.
      /// </summary>
      public applicationmenuupdatemenuoption( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context, and IsMain = false makes cleanup
      /// leave the caller's connections open.
      /// </summary>
      public applicationmenuupdatemenuoption( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                           long aP1_ApplicationId ,
                           SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                           out bool aP3_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV9ApplicationMenu = aP0_ApplicationMenu;
         this.AV14ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         this.AV13isOk = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the error collection created just above with another new, empty one
         // and prepares the reusable error object, so ExecutePrivate starts with no errors.
         initialize();
         ExecutePrivate();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Convenience form: the errors come back as the return value, and the success flag still
      /// comes back through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                                       long aP1_ApplicationId ,
                                                       SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                                       out bool aP3_isOk )
      {
         execute(aP0_ApplicationMenu, aP1_ApplicationId, aP2_ApplicationMenuOption, out aP3_isOk, out aP4_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                 long aP1_ApplicationId ,
                                 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                 out bool aP3_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV9ApplicationMenu = aP0_ApplicationMenu;
         this.AV14ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         this.AV13isOk = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The flag stays false unless the option API reports no errors, so every early or error
         // path returns false.
         AV13isOk = false;
         // The GUID is right-trimmed before the empty test, so a GUID made only of spaces counts
         // as missing. For example, "   " becomes "" and leads to error 237.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid)) )
         {
            // The API hands back its own error collection through out, replacing AV12Errors.
            // Success is judged only on whether that returned collection is empty.
            new applicationmenuoptionapi(context ).execute( "Update",  AV14ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV12Errors) ;
            if ( AV12Errors.Count == 0 )
            {
               AV13isOk = true;
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 237;
            // The message text is not hard-coded; it is looked up from the numeric code through
            // the GAM error-message domain.
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are always closed, but connections are closed only when this procedure owns its
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11Error = new SdtErrorSDT(context);
      }

      private long AV14ApplicationId ;
      private bool AV13isOk ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtErrorSDT AV11Error ;
      private bool aP3_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
