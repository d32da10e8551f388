/*
 * Returns the authentication types defined in the GAM repository. executePrivate first obtains the
 * repository through the gamsetrepositoryserver procedure, then queries it with a newly created
 * filter whose criteria are left at their defaults. The resulting collection replaces the field
 * that execute copies to its first output. isOK, Error and ErrorCode are reset to false, an empty
 * string and zero before each run.
 */
using System;

using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace Jalnora.NormeTra
{
   public class gamgetauthenticationtypes : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context and its data stores, and IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public gamgetauthenticationtypes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested use: runs inside the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public gamgetauthenticationtypes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets all four result fields, then runs initialize and executePrivate in that order, and
      /// finally copies the fields to the out parameters.
      /// </summary>
      public void execute( out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> aP0_GAMAuthenticationTypes ,
                           out bool aP1_isOK ,
                           out string aP2_Error ,
                           out short aP3_ErrorCode )
      {
         this.AV11GAMAuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "Jalnora.NormeTra") ;
         this.AV14isOK = false ;
         this.AV8Error = "" ;
         this.AV9ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP0_GAMAuthenticationTypes=this.AV11GAMAuthenticationTypes;
         aP1_isOK=this.AV14isOK;
         aP2_Error=this.AV8Error;
         aP3_ErrorCode=this.AV9ErrorCode;
      }

      /// <summary>
      /// Returns the error code as the method result and the other three values through out
      /// parameters; the aP3_ErrorCode field only serves as the fourth out target.
      /// </summary>
      public short executeUdp( out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> aP0_GAMAuthenticationTypes ,
                               out bool aP1_isOK ,
                               out string aP2_Error )
      {
         execute(out aP0_GAMAuthenticationTypes, out aP1_isOK, out aP2_Error, out aP3_ErrorCode);
         return AV9ErrorCode ;
      }

      /// <summary>
      /// Builds a separate instance with the parameterless constructor, resets its outputs, copies
      /// this context's submit configuration into it and hands it to Submit with
      /// executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> aP0_GAMAuthenticationTypes ,
                                 out bool aP1_isOK ,
                                 out string aP2_Error ,
                                 out short aP3_ErrorCode )
      {
         gamgetauthenticationtypes objgamgetauthenticationtypes;
         objgamgetauthenticationtypes = new gamgetauthenticationtypes();
         objgamgetauthenticationtypes.AV11GAMAuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "Jalnora.NormeTra") ;
         objgamgetauthenticationtypes.AV14isOK = false ;
         objgamgetauthenticationtypes.AV8Error = "" ;
         objgamgetauthenticationtypes.AV9ErrorCode = 0 ;
         objgamgetauthenticationtypes.context.SetSubmitInitialConfig(context);
         objgamgetauthenticationtypes.initialize();
         Submit( executePrivateCatch,objgamgetauthenticationtypes);
         aP0_GAMAuthenticationTypes=this.AV11GAMAuthenticationTypes;
         aP1_isOK=this.AV14isOK;
         aP2_Error=this.AV8Error;
         aP3_ErrorCode=this.AV9ErrorCode;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as state. Any exception is written to the event
      /// log and rethrown with a bare throw, which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetauthenticationtypes) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The repository passes through the GXt_ temporary because the procedure hands it back by
         // out parameter, which cannot target the field directly here.
         GXt_SdtGAMRepository1 = AV13GAMRepository;
         new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV13GAMRepository = GXt_SdtGAMRepository1;
         AV10GAMAuthenticationTypeFilter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
         // Any errors from the query are collected in AV12GAMError.
         AV11GAMAuthenticationTypes = AV13GAMRepository.getauthenticationtypes(AV10GAMAuthenticationTypeFilter, out  AV12GAMError) ;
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

      /// <summary>
      /// Creates every working object against the current context. Because execute and
      /// executeSubmit call it after setting their outputs, the collection and error string are
      /// created anew here as well.
      /// </summary>
      public override void initialize( )
      {
         AV11GAMAuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType", "Jalnora.NormeTra");
         AV8Error = "";
         AV13GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV10GAMAuthenticationTypeFilter = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter(context);
         AV12GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private short AV9ErrorCode ;
      private string AV8Error ;
      private bool AV14isOK ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> aP0_GAMAuthenticationTypes ;
      private bool aP1_isOK ;
      private string aP2_Error ;
      private short aP3_ErrorCode ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationType> AV11GAMAuthenticationTypes ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV12GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeFilter AV10GAMAuthenticationTypeFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV13GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
   }

}
