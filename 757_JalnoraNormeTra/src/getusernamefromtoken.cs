/*
 * Validates a GAM session token and, when the token is accepted, builds a user name made of the
 * authentication type, a backslash and the user's name. executePrivate gets a repository from
 * gamsetrepositoryserver and asks it to validate the token. It reports the outcome through result,
 * Error, ErrorCode and UserName, and the first GAM error, if any, overrides a successful result.
 * initialize must run before executePrivate because it creates the repository, session and error
 * collection objects that executePrivate writes into.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
   public class getusernamefromtoken : GXProcedure
   {
      public getusernamefromtoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public getusernamefromtoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GAMSessionToken ,
                           out bool aP1_result ,
                           out string aP2_Error ,
                           out short aP3_ErrorCode ,
                           out string aP4_UserName )
      {
         this.AV24GAMSessionToken = aP0_GAMSessionToken;
         this.AV19result = false ;
         this.AV10Error = "" ;
         this.AV11ErrorCode = 0 ;
         this.AV20UserName = "" ;
         initialize();
         executePrivate();
         aP1_result=this.AV19result;
         aP2_Error=this.AV10Error;
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_UserName=this.AV20UserName;
      }

      /// <summary>
      /// Same as execute, but the user name is returned instead of passed through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_GAMSessionToken ,
                                out bool aP1_result ,
                                out string aP2_Error ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_GAMSessionToken, out aP1_result, out aP2_Error, out aP3_ErrorCode, out aP4_UserName);
         return AV20UserName ;
      }

      public void executeSubmit( string aP0_GAMSessionToken ,
                                 out bool aP1_result ,
                                 out string aP2_Error ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_UserName )
      {
         // A separate instance with its own context is seeded by SetSubmitInitialConfig and then
         // run through Submit.
         getusernamefromtoken objgetusernamefromtoken;
         objgetusernamefromtoken = new getusernamefromtoken();
         objgetusernamefromtoken.AV24GAMSessionToken = aP0_GAMSessionToken;
         objgetusernamefromtoken.AV19result = false ;
         objgetusernamefromtoken.AV10Error = "" ;
         objgetusernamefromtoken.AV11ErrorCode = 0 ;
         objgetusernamefromtoken.AV20UserName = "" ;
         objgetusernamefromtoken.context.SetSubmitInitialConfig(context);
         objgetusernamefromtoken.initialize();
         Submit( executePrivateCatch,objgetusernamefromtoken);
         aP1_result=this.AV19result;
         aP2_Error=this.AV10Error;
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_UserName=this.AV20UserName;
      }

      /// <summary>
      /// Runs the submitted instance's executePrivate; failures are logged to the event log and
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getusernamefromtoken)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", ex) ;
            throw ;
         }
      }

      void executePrivate( )
      {
         AV10Error = "";
         // The repository passes through a temporary because gamsetrepositoryserver fills it
         // through an out argument; it is then copied back into AV15GAMRepository.
         GXt_SdtGAMRepository1 = AV15GAMRepository;
         new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV15GAMRepository = GXt_SdtGAMRepository1;
         // validaccesstoken fills both the session and the error collection; the session is read
         // below only when the call returned true.
         AV19result = AV15GAMRepository.validaccesstoken(AV24GAMSessionToken, out  AV23GAMSession, out  AV12GAMError) ;
         if ( AV19result )
         {
            // Each part is trimmed before joining: for example, authentication type "local" and
            // name " admin " give "local\admin".
            AV20UserName = StringUtil.Trim( AV23GAMSession.gxTpr_User.gxTpr_Authenticationtypename) + "\\" + StringUtil.Trim( AV23GAMSession.gxTpr_User.gxTpr_Name);
         }
         // Only the entry at position 1 is reported. Its presence sets result to false even if
         // validation returned true, and a user name already built above is left in place.
         if ( AV12GAMError.Count > 0 )
         {
            AV10Error = ((SdtGAMError)AV12GAMError.Item(1)).gxTpr_Message;
            AV11ErrorCode = (short)(((SdtGAMError)AV12GAMError.Item(1)).gxTpr_Code);
            AV19result = false;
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
         // Fresh objects are created on every run, so no session or error from an earlier call
         // carries over.
         AV10Error = "";
         AV20UserName = "";
         AV15GAMRepository = new SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new SdtGAMRepository(context);
         AV23GAMSession = new SdtGAMSession(context);
         AV12GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private short AV11ErrorCode ;
      private string AV24GAMSessionToken ;
      private string AV10Error ;
      private bool AV19result ;
      private string AV20UserName ;
      private bool aP1_result ;
      private string aP2_Error ;
      private short aP3_ErrorCode ;
      private string aP4_UserName ;
      private GXExternalCollection<SdtGAMError> AV12GAMError ;
      private SdtGAMRepository AV15GAMRepository ;
      private SdtGAMRepository GXt_SdtGAMRepository1 ;
      private SdtGAMSession AV23GAMSession ;
   }

}
