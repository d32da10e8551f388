/*
 * Wraps a procedure that receives a user code, a collection of WFSDTRestriction entries and a
 * compatibility value, and returns a boolean match. The result is computed by executePrivate, with
 * AV13match starting at false. execute and executeUdp run it on the current thread and differ only
 * in how the result comes back. executeSubmit builds a fresh instance with its own context and
 * queues it on the thread pool. Each entry point must call initialize before executePrivate,
 * because initialize allocates the working collection, dictionary and restriction objects that the
 * run uses.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public partial class pwfusermatchorganizationalunits : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration on first use and caches it in a static field,
      /// so every instance in the process shares it; falls back to "Default" when the key is
      /// absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached the same way; an absent key yields an empty schema, which makes
      /// GXflowDBSchemaPrefix return an empty string.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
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
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the qualifier put before table names, for example schema "wf" gives "wf." and no
      /// schema gives nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: owns a new context, loads data stores and sets IsMain, so cleanup will
      /// close this context's connections.
      /// </summary>
      public pwfusermatchorganizationalunits( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Called from another program: shares the caller's context, and IsMain false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public pwfusermatchorganizationalunits( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call; inputs are copied into fields, match is reset to false, and the out
      /// parameter receives AV13match after executePrivate finishes.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           GXBaseCollection<SdtWFSDTRestriction> aP1_OUs ,
                           short aP2_compatiblity ,
                           out bool aP3_match )
      {
         this.AV24WFUsrCod = aP0_WFUsrCod;
         this.AV28OUs = aP1_OUs;
         this.AV9compatiblity = aP2_compatiblity;
         this.AV13match = false ;
         initialize();
         executePrivate();
         aP3_match=this.AV13match;
      }

      /// <summary>
      /// Same flow as execute but returns the match value directly, for use in expressions.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod ,
                              GXBaseCollection<SdtWFSDTRestriction> aP1_OUs ,
                              short aP2_compatiblity )
      {
         this.AV24WFUsrCod = aP0_WFUsrCod;
         this.AV28OUs = aP1_OUs;
         this.AV9compatiblity = aP2_compatiblity;
         this.AV13match = false ;
         initialize();
         executePrivate();
         aP3_match=this.AV13match;
         return AV13match ;
      }

      /// <summary>
      /// Asynchronous variant: the queued object gets copies of the arguments and the caller's
      /// submit configuration, then runs executePrivate on a pool thread.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 GXBaseCollection<SdtWFSDTRestriction> aP1_OUs ,
                                 short aP2_compatiblity ,
                                 out bool aP3_match )
      {
         pwfusermatchorganizationalunits objpwfusermatchorganizationalunits;
         objpwfusermatchorganizationalunits = new pwfusermatchorganizationalunits();
         objpwfusermatchorganizationalunits.AV24WFUsrCod = aP0_WFUsrCod;
         objpwfusermatchorganizationalunits.AV28OUs = aP1_OUs;
         objpwfusermatchorganizationalunits.AV9compatiblity = aP2_compatiblity;
         objpwfusermatchorganizationalunits.AV13match = false ;
         objpwfusermatchorganizationalunits.context.SetSubmitInitialConfig(context);
         objpwfusermatchorganizationalunits.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfusermatchorganizationalunits);
         aP3_match=this.AV13match;
      }

      /// <summary>
      /// Pool-thread wrapper: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfusermatchorganizationalunits)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working variable before a run; Pgmname holds the program name and Gx_err is
      /// cleared to 0.
      /// </summary>
      public override void initialize( )
      {
         AV31Pgmname = "";
         AV26userOUDefinitions = new GxSimpleCollection<string>();
         AV21userOUsHash = new SdtWFDictionary(context);
         AV14OU = new SdtWFSDTRestriction(context);
         AV27OUValue = "";
         AV12key = "";
         /* GeneXus formulas. */
         AV31Pgmname = "PWFUserMatchOrganizationalUnits";
         context.Gx_err = 0;
         AV31Pgmname = "PWFUserMatchOrganizationalUnits";
      }

      private short AV9compatiblity ;
      private int AV32GXV1 ;
      private int AV33GXV2 ;
      private string AV24WFUsrCod ;
      private string AV31Pgmname ;
      private string AV27OUValue ;
      private string AV12key ;
      private bool aP3_match ;
      /// <summary>
      /// Result returned to callers; false unless executePrivate sets it.
      /// </summary>
      private bool AV13match ;
      private bool AV25preMatch ;
      private GXflow.Programs.SdtWFDictionary AV21userOUsHash ;
      private GxSimpleCollection<string> AV26userOUDefinitions ;
      private GXBaseCollection<SdtWFSDTRestriction> AV28OUs ;
      private SdtWFSDTRestriction AV14OU ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
