/*
 * Entry points for reassigning a workflow item from one user to another: each takes an item id, a
 * source user name and a target user name, and reports a short error code. execute and
 * executeSubmit copy the arguments into fields and set the error to 0 first, so callers see 0
 * unless ExecutePrivate sets a code. execute runs initialize and then ExecutePrivate, while
 * executeSubmit goes through SubmitImpl. initialize prepares an empty assignment structure and the
 * program name.
 */
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
   public partial class pwfdtwireassign : GXProcedure
   {
      /// <summary>
      /// Read from configuration on first access and cached in a static field; "Default" is used
      /// when the key is absent.
      /// </summary>
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// An absent key caches an empty string, so later reads skip the configuration lookup.
      /// </summary>
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a dot only when a schema is configured; for example, "WF" becomes "WF." and an empty
      /// schema adds nothing.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get {
            if ( this.GXflowDBSchema != string.Empty)
            {
               return this.GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain true makes cleanup close that context's
      /// connections.
      /// </summary>
      public pwfdtwireassign( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps cleanup from closing connections that
      /// the caller still needs.
      /// </summary>
      public pwfdtwireassign( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_WFItemId ,
                           string aP1_sourceUser ,
                           string aP2_targetUser ,
                           out short aP3_WFError )
      {
         // The error is reset before running, so a value from an earlier call on the same instance
         // cannot leak into this result.
         this.AV11WFItemId = aP0_WFItemId;
         this.AV8sourceUser = aP1_sourceUser;
         this.AV9targetUser = aP2_targetUser;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code directly, and 0 means no error was set; the out value also lands in
      /// the aP3_WFError field.
      /// </summary>
      public short executeUdp( long aP0_WFItemId ,
                               string aP1_sourceUser ,
                               string aP2_targetUser )
      {
         execute(aP0_WFItemId, aP1_sourceUser, aP2_targetUser, out aP3_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Same argument handling as execute, but execution goes through SubmitImpl, and aP3_WFError
      /// receives whatever AV10WFError holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 string aP1_sourceUser ,
                                 string aP2_targetUser ,
                                 out short aP3_WFError )
      {
         this.AV11WFItemId = aP0_WFItemId;
         this.AV8sourceUser = aP1_sourceUser;
         this.AV9targetUser = aP2_targetUser;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP3_WFError=this.AV10WFError;
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections are closed only when this instance owns its
         // context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// A fresh assignment object is created on each call, so a reused instance does not keep an
      /// earlier assignment.
      /// </summary>
      public override void initialize( )
      {
         AV15Pgmname = "";
         AV14assignment = new SdtWFSDTAssignment(context);
         AV15Pgmname = "PWFDTWIReassign";
         AV15Pgmname = "PWFDTWIReassign";
      }

      /// <summary>
      /// Static caches shared by all instances of this procedure; configuration is read once and
      /// then reused.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV10WFError ;
      private long AV11WFItemId ;
      private string AV15Pgmname ;
      private string AV8sourceUser ;
      private string AV9targetUser ;
      private SdtWFSDTAssignment AV14assignment ;
      private short aP3_WFError ;
   }

}
