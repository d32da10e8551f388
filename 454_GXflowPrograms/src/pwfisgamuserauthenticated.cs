/*
 * Reports whether the current GAM session belongs to a given user. It compares by email or by user
 * name depending on the form of the input. execute sets the result to false, runs ExecutePrivate
 * and returns the flag. ExecutePrivate asks SdtGAMSession whether a session is valid, rejects
 * anonymous sessions and compares the input with the session user without regard to case. Each
 * step is written to the debug log under GXFLOW.CONNECTION_MANAGER.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
   public class pwfisgamuserauthenticated : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Builds its own context, and IsMain makes cleanup close its connections.
      /// </summary>
      public pwfisgamuserauthenticated( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfisgamuserauthenticated( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run first because it sets AV30Pgmname, which the log lines use.
      /// </summary>
      public void execute( string aP0_userIdOrEmail ,
                           out bool aP1_authenticated )
      {
         this.AV28userIdOrEmail = aP0_userIdOrEmail;
         this.AV9authenticated = false ;
         initialize();
         ExecutePrivate();
         aP1_authenticated=this.AV9authenticated;
      }

      public bool executeUdp( string aP0_userIdOrEmail )
      {
         execute(aP0_userIdOrEmail, out aP1_authenticated);
         return AV9authenticated ;
      }

      public void executeSubmit( string aP0_userIdOrEmail ,
                                 out bool aP1_authenticated )
      {
         this.AV28userIdOrEmail = aP0_userIdOrEmail;
         this.AV9authenticated = false ;
         SubmitImpl();
         aP1_authenticated=this.AV9authenticated;
      }

      protected override void ExecutePrivate( )
      {
         new SdtLog(context).debug( AV30Pgmname + "(User: " + StringUtil.Trim( AV28userIdOrEmail) + ")", "GXFLOW.CONNECTION_MANAGER");
         // The result starts false, so an invalid session, an anonymous session or a name mismatch
         // all return false.
         AV9authenticated = false;
         AV19isValid = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isvalid( out  AV16GAMSession, out  AV13GAMErrors);
         if ( AV19isValid && ! AV16GAMSession.gxTpr_Isanonymous )
         {
            new SdtLog(context).debug( StringUtil.Format( "GAMSession: %1", AV16GAMSession.tojsonstring(), "", "", "", "", "", "", "", ""), "GXFLOW.CONNECTION_MANAGER");
            // pwfisemail picks the field to compare. Input it judges to be an email is checked
            // against the session user's email, and anything else against the user name.
            if ( new pwfisemail(context).executeUdp( AV28userIdOrEmail) )
            {
               AV29GAMUserIdOrEmail = AV16GAMSession.gxTpr_User.gxTpr_Email;
            }
            else
            {
               AV29GAMUserIdOrEmail = AV16GAMSession.gxTpr_User.gxTpr_Name;
            }
            // Both sides are upper-cased before the compare, so an input of "Admin" matches a
            // session name of "ADMIN".
            if ( StringUtil.StrCmp(StringUtil.Upper( AV28userIdOrEmail), StringUtil.Upper( AV29GAMUserIdOrEmail)) == 0 )
            {
               new SdtLog(context).debug( "An active GAM Session already exists for this user", "GXFLOW.CONNECTION_MANAGER");
               AV9authenticated = true;
            }
            else
            {
               new SdtLog(context).debug( "An active GAM Session already exists but NOT for this user", "GXFLOW.CONNECTION_MANAGER");
            }
         }
         new SdtLog(context).debug( AV30Pgmname + " Authenticated: " + StringUtil.BoolToStr( AV9authenticated), "GXFLOW.CONNECTION_MANAGER");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets the program name used at the start of the first and last log lines. It also creates
      /// the session and error objects that isvalid fills through its out parameters.
      /// </summary>
      public override void initialize( )
      {
         AV30Pgmname = "";
         AV16GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV13GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV29GAMUserIdOrEmail = "";
         AV30Pgmname = "PWFIsGAMUserAuthenticated";
         /* GeneXus formulas. */
         AV30Pgmname = "PWFIsGAMUserAuthenticated";
      }

      private string AV28userIdOrEmail ;
      private string AV30Pgmname ;
      private bool AV9authenticated ;
      private bool AV19isValid ;
      private string AV29GAMUserIdOrEmail ;
      /// <summary>
      /// This field only receives the out value for executeUdp.
      /// </summary>
      private bool aP1_authenticated ;
      private GeneXus.Programs.genexussecurity.SdtGAMSession AV16GAMSession ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMErrors ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
