/*
 * Holds the configuration lookups, entry points, context setup and cleanup of a procedure that
 * takes a user code. execute stores the code, runs initialize to set the program name and then
 * runs ExecutePrivate. executeSubmit stores the code and hands the run to SubmitImpl. No value is
 * returned to the caller.
 */
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class pwfupdateuserworklist : GXProcedure
   {
      /// <summary>
      /// Cached in a static field after the first configuration lookup; "Default" when the key is
      /// missing.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema name with a trailing dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
      /// <summary>
      /// Creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public pwfupdateuserworklist( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Reuses the caller's context; cleanup leaves those connections open.
      /// </summary>
      public pwfupdateuserworklist( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod )
      {
         this.AV32WFUsrCod = aP0_WFUsrCod;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_WFUsrCod )
      {
         this.AV32WFUsrCod = aP0_WFUsrCod;
         SubmitImpl();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns the context, then ends the
      /// program.
      /// </summary>
      public override void cleanup( )
      {

         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets the program name held in AV35Pgmname before each run.
      /// </summary>
      public override void initialize( )
      {
         AV35Pgmname = "";
         AV35Pgmname = "PWFUpdateUserWorklist";
         /* GeneXus formulas. */
         AV35Pgmname = "PWFUpdateUserWorklist";
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string AV35Pgmname ;
      private bool AV23rebuild ;
      private string AV32WFUsrCod ;
   }

}
