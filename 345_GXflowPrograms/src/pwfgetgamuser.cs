/*
 * Works out the workflow user code for the current GAM session and returns it through an out
 * parameter or a return value. The result is empty unless the session is valid and not anonymous
 * and pwfgamuserhaspublicrole accepts the session's user. When all three hold, the code is that
 * user's name, trimmed and upper-cased. initialize creates the session, error collection and user
 * objects that ExecutePrivate then fills. The class runs no cursors of its own.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using System;
using System.Web;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfgetgamuser : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close connections.
      /// </summary>
      public pwfgetgamuser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call sharing the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pwfgetgamuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result is cleared first, so a caller always gets an empty string unless every check in
      /// ExecutePrivate passes.
      /// </summary>
      public void execute( out string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = "" ;
         initialize();
         ExecutePrivate();
         aP0_WFUsrCod=this.AV8WFUsrCod;
      }

      public string executeUdp( )
      {
         execute(out aP0_WFUsrCod);
         return AV8WFUsrCod ;
      }

      public void executeSubmit( out string aP0_WFUsrCod )
      {
         this.AV8WFUsrCod = "" ;
         SubmitImpl();
         aP0_WFUsrCod=this.AV8WFUsrCod;
      }

      protected override void ExecutePrivate( )
      {
         // Each failing branch below leaves this empty value in place.
         AV8WFUsrCod = "";
         // isvalid fills the session and the error collection through its out parameters; the
         // errors are not looked at here.
         AV22isValid = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isvalid(out  AV17GAMSession, out  AV14GAMErrors);
         if ( AV22isValid && ! AV17GAMSession.gxTpr_Isanonymous )
         {
            AV18GAMUser = AV17GAMSession.gxTpr_User;
            // Even a valid, named session yields no user code unless this role check returns true.
            if ( new pwfgamuserhaspublicrole(context).executeUdp(  AV18GAMUser) )
            {
               // Normalises the name, for example " admin " becomes "ADMIN".
               AV8WFUsrCod = StringUtil.Upper( StringUtil.Trim( AV18GAMUser.gxTpr_Name));
            }
         }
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

      public override void initialize( )
      {
         AV8WFUsrCod = "";
         // Placeholder objects are created before ExecutePrivate, which then overwrites them with
         // the results of isvalid and gxTpr_User.
         AV17GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV14GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV18GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
      }

      /// <summary>
      /// Cached from configuration in a static field, with "Default" as the fallback.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private bool AV22isValid ;
      private string AV8WFUsrCod ;
      private GeneXus.Programs.genexussecurity.SdtGAMSession AV17GAMSession ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV14GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV18GAMUser ;
      private string aP0_WFUsrCod ;
   }
}
