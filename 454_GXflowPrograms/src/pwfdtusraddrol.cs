/*
 * Runs an operation keyed by a user code and a role code that reports its outcome as a short error
 * value. The execute path resets the error to 0, runs initialize and then the base procedure's
 * ExecutePrivate, and hands the error back through the out parameter. executeUdp returns that same
 * value directly.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Procedure;
using System.Web.Services.Protocols;
namespace GXflow.Programs {
   public class pwfdtusraddrol : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context, so cleanup closes its connections.
      /// </summary>
      public pwfdtusraddrol( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Reuses the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pwfdtusraddrol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           out short aP2_WFError )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV10WFRolCod = aP1_WFRolCod;
         // The error is reset here, so the caller gets 0 unless the run sets another code.
         this.AV11WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV11WFError;
      }

      public short executeUdp( string aP0_WFUsrCod ,
                               int aP1_WFRolCod )
      {
         // Passes the field aP2_WFError as the required out argument, but returns the value stored
         // in AV11WFError.
         execute(aP0_WFUsrCod, aP1_WFRolCod, out aP2_WFError);
         return AV11WFError ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 out short aP2_WFError )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV10WFRolCod = aP1_WFRolCod;
         this.AV11WFError = 0 ;
         // Runs through SubmitImpl instead of calling ExecutePrivate directly.
         SubmitImpl();
         aP2_WFError=this.AV11WFError;
      }

      public override void cleanup( )
      {
         // Connections are closed only when this procedure built its own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Sets AV12Pgmname to the procedure's name on each initialize.
         AV12Pgmname = "";
         /* GeneXus formulas. */
         AV12Pgmname = "PWFDTUsrAddRol";
         AV12Pgmname = "PWFDTUsrAddRol";
      }

      /// <summary>
      /// Configuration values are read once and cached in static fields; the data store falls back
      /// to "Default" and the schema and RI settings fall back to empty strings.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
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
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a trailing dot only when the schema is not empty, so "wf" becomes "wf.".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Null until the first read; shared by all instances of this class.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private short AV11WFError ;
      private short GXt_int1 ;
      private int AV10WFRolCod ;
      private string AV12Pgmname ;
      private string AV9WFUsrCod ;
      private short aP2_WFError ;
   }

}
