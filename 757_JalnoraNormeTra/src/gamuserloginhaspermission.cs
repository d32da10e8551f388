/*
 * Answers whether a login holds a named permission in a named application. executePrivate obtains
 * the repository from gamsetrepositoryserver and finds the user by auth type and user name. It
 * then passes that user, with the application and permission names, to gamuserhaspermission. An
 * error from either step overrides the answer: result becomes false, and the first error's message
 * and code are returned; execute and executeSubmit set the inputs, reset the outputs and call
 * initialize before executePrivate.
 */
namespace Jalnora.NormeTra
{
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Resources;
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.WebControls;
   using GeneXus.Xml;
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Xml.Serialization;
   public class gamuserloginhaspermission : GXProcedure
   {
      /// <summary>
      /// Standalone constructor; IsMain true makes cleanup close the connections of the context
      /// built here.
      /// </summary>
      public gamuserloginhaspermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false leaves its connections open for the caller.
      /// </summary>
      public gamuserloginhaspermission( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Synchronous entry point; the outputs start as false, empty and 0, so they hold defined
      /// values even when no check runs.
      /// </summary>
      public void execute( string aP0_AuthType ,
                           string aP1_UserName ,
                           string aP2_ApplicationName ,
                           string aP3_PermissionName ,
                           out bool aP4_result ,
                           out string aP5_Error ,
                           out short aP6_ErrorCode )
      {
         this.AV9AuthType = aP0_AuthType;
         this.AV19UserName = aP1_UserName;
         this.AV8ApplicationName = aP2_ApplicationName;
         this.AV17PermissionName = aP3_PermissionName;
         this.AV18result = false ;
         this.AV10Error = "" ;
         this.AV20ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP4_result=this.AV18result;
         aP5_Error=this.AV10Error;
         aP6_ErrorCode=this.AV20ErrorCode;
      }

      /// <summary>
      /// Returns the error code as the function value, with result and Error passed back through
      /// out arguments.
      /// </summary>
      public short executeUdp( string aP0_AuthType ,
                               string aP1_UserName ,
                               string aP2_ApplicationName ,
                               string aP3_PermissionName ,
                               out bool aP4_result ,
                               out string aP5_Error )
      {
         execute(aP0_AuthType, aP1_UserName, aP2_ApplicationName, aP3_PermissionName, out aP4_result, out aP5_Error, out aP6_ErrorCode);
         return AV20ErrorCode ;
      }

      /// <summary>
      /// Runs on a new instance through Submit, which executes executePrivateCatch with the copied
      /// inputs and the caller's submit configuration.
      /// </summary>
      public void executeSubmit( string aP0_AuthType ,
                                 string aP1_UserName ,
                                 string aP2_ApplicationName ,
                                 string aP3_PermissionName ,
                                 out bool aP4_result ,
                                 out string aP5_Error ,
                                 out short aP6_ErrorCode )
      {
         gamuserloginhaspermission objgamuserloginhaspermission;
         objgamuserloginhaspermission = new gamuserloginhaspermission();
         objgamuserloginhaspermission.AV9AuthType = aP0_AuthType;
         objgamuserloginhaspermission.AV19UserName = aP1_UserName;
         objgamuserloginhaspermission.AV8ApplicationName = aP2_ApplicationName;
         objgamuserloginhaspermission.AV17PermissionName = aP3_PermissionName;
         objgamuserloginhaspermission.AV18result = false ;
         objgamuserloginhaspermission.AV10Error = "" ;
         objgamuserloginhaspermission.AV20ErrorCode = 0 ;
         objgamuserloginhaspermission.context.SetSubmitInitialConfig(context);
         objgamuserloginhaspermission.initialize();
         Submit( executePrivateCatch,objgamuserloginhaspermission);
         aP4_result=this.AV18result;
         aP5_Error=this.AV10Error;
         aP6_ErrorCode=this.AV20ErrorCode;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it with its original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuserloginhaspermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV10Error = "";
         GXt_SdtGAMRepository1 = AV14GAMRepository;
         new Jalnora.NormeTra.gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV14GAMRepository = GXt_SdtGAMRepository1;
         // RTrim makes a blank auth type count as empty: "" or "   " looks up the user under
         // "local", and any other value is passed through unchanged.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AuthType)) )
         {
            AV15GAMUser = AV14GAMRepository.getuserbylogin("local", AV19UserName, out  AV11GAMError) ;
         }
         else
         {
            AV15GAMUser = AV14GAMRepository.getuserbylogin(AV9AuthType, AV19UserName, out  AV11GAMError) ;
         }
         // The permission check runs only when the lookup added no errors; it writes its own
         // errors into the same collection.
         if ( AV11GAMError.Count == 0 )
         {
            new Jalnora.NormeTra.gamuserhaspermission(context ).execute(  AV15GAMUser,  AV8ApplicationName,  AV17PermissionName, out  AV18result, out  AV11GAMError) ;
         }
         // Checked again, so errors from either the lookup or the permission check force result to
         // false and report the first error, its code cast to short.
         if ( AV11GAMError.Count > 0 )
         {
            AV10Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV11GAMError.Item(1)).gxTpr_Message;
            AV20ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV11GAMError.Item(1)).gxTpr_Code);
            AV18result = false;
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

      /// <summary>
      /// Creates the repository, user and error collection, so the Count checks in executePrivate
      /// start from a valid empty collection.
      /// </summary>
      public override void initialize( )
      {
         AV10Error = "";
         AV14GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV15GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV11GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private short AV20ErrorCode ;
      private string AV10Error ;
      private bool AV18result ;
      private string AV9AuthType ;
      private string AV19UserName ;
      private string AV8ApplicationName ;
      private string AV17PermissionName ;
      private bool aP4_result ;
      private string aP5_Error ;
      private short aP6_ErrorCode ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV11GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV14GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV15GAMUser ;
   }

}
