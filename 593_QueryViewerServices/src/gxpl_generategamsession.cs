/*
 * Validates a GAM session token, or logs out when no token is given, as a GeneXus procedure that
 * runs inline through execute or in the background through executeSubmit. initialize must run
 * before executePrivate, because it creates the session object and error collection that the
 * repository calls fill. cleanup closes connections only when the instance built its own context.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
   public class gxpl_generategamsession : GXProcedure
   {
      /// <summary>
      /// This constructor creates its own context and sets IsMain, so cleanup closes the
      /// connections afterwards. The constructor that takes a context shares the caller's context
      /// and leaves its connections open.
      /// </summary>
      public gxpl_generategamsession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      public gxpl_generategamsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GAMSessionToken )
      {
         this.AV8GAMSessionToken = aP0_GAMSessionToken;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The token goes to a fresh instance that gets its submit settings from this context.
      /// Exceptions from the background run are logged and rethrown.
      /// </summary>
      public void executeSubmit( string aP0_GAMSessionToken )
      {
         gxpl_generategamsession objgxpl_generategamsession;
         objgxpl_generategamsession = new gxpl_generategamsession();
         objgxpl_generategamsession.AV8GAMSessionToken = aP0_GAMSessionToken;
         objgxpl_generategamsession.context.SetSubmitInitialConfig(context);
         objgxpl_generategamsession.initialize();
         Submit( executePrivateCatch,objgxpl_generategamsession);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_generategamsession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // RTrim makes a token of only spaces count as empty, so a value like "   " leads to
         // logout rather than validation.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMSessionToken)) )
         {
            // The token is passed by ref, so validation may replace its value.
            AV9ValidToken = new SdtGAMRepository(context).validaccesstoken( ref  AV8GAMSessionToken, out  AV11GAMSession, out  AV10GAMErrors) ;
         }
         else
         {
            new SdtGAMRepository(context).logout( out  AV10GAMErrors);
         }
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
         AV11GAMSession = new SdtGAMSession(context);
         AV10GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "QueryViewer.Services");
      }

      private string AV8GAMSessionToken ;
      private bool AV9ValidToken ;
      private GXExternalCollection<SdtGAMError> AV10GAMErrors ;
      private SdtGAMSession AV11GAMSession ;
   }

}
