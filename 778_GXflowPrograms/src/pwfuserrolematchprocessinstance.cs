/*
 * A procedure that takes a user code, a role code and a process instance id, and returns a
 * boolean. Each synchronous entry point stores the three inputs in AV fields, resets AV11match to
 * false, and calls initialize to bind result buffers to the single cursor of
 * pwfuserrolematchprocessinstance__default. It then runs executePrivate and returns whatever
 * AV11match holds. executeUdp differs from execute only in returning the value directly instead of
 * through an out parameter.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public partial class pwfuserrolematchprocessinstance : GXProcedure
   {
      private short AV25GXLvl3 ;
      private int AV20WFRolCod ;
      private int A86WFRolCod ;
      private long AV18WFInsPrcId ;
      private string AV21WFUsrCod ;
      private string AV24Pgmname ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      /// <summary>
      /// The result flag. It starts false on every call, so the answer stays false unless
      /// executePrivate sets it.
      /// </summary>
      private bool AV11match ;
      private bool GXt_boolean1 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the helper's getResults fills per row: the role code goes into
      /// P00AS2_A86WFRolCod and the user code into P00AS2_A80WFUsrCod.
      /// </summary>
      private int[] P00AS2_A86WFRolCod ;
      private string[] P00AS2_A80WFUsrCod ;
      private bool aP3_match ;
      /// <summary>
      /// Reads the GXflowDataStore setting once into a static field shared by all instances, with
      /// "Default" as the fallback.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( ( (string)(_GXflowDataStore) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore;
      private string GXflowDBSchema
      {
         get {
            if ( ( (string)(_GXflowDBSchema) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema;
      private string GXFlowDeclareRI
      {
         get {
            if ( ( (string)(_GXFlowDeclareRI) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// For schema "wf" this returns "wf."; for no schema it returns an empty string, so
      /// unqualified names are used.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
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
      /// <summary>
      /// Standalone construction creates and loads its own context and sets IsMain, so cleanup
      /// closes those connections.
      /// </summary>
      public pwfuserrolematchprocessinstance( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pwfuserrolematchprocessinstance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs go into instance fields before initialize and executePrivate run, because that is
      /// where executePrivate reads them from.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           long aP2_WFInsPrcId ,
                           out bool aP3_match )
      {
         this.AV21WFUsrCod = aP0_WFUsrCod;
         this.AV20WFRolCod = aP1_WFRolCod;
         this.AV18WFInsPrcId = aP2_WFInsPrcId;
         this.AV11match = false ;
         initialize();
         executePrivate();
         aP3_match=this.AV11match;
      }

      /// <summary>
      /// Same flow as execute; the result is also left in the aP3_match field.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod ,
                              int aP1_WFRolCod ,
                              long aP2_WFInsPrcId )
      {
         this.AV21WFUsrCod = aP0_WFUsrCod;
         this.AV20WFRolCod = aP1_WFRolCod;
         this.AV18WFInsPrcId = aP2_WFInsPrcId;
         this.AV11match = false ;
         initialize();
         executePrivate();
         aP3_match=this.AV11match;
         return AV11match ;
      }

      /// <summary>
      /// Queues executePrivate on a thread-pool thread against a new instance. That instance
      /// receives the caller's submit configuration and has run initialize before it is queued.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 long aP2_WFInsPrcId ,
                                 out bool aP3_match )
      {
         pwfuserrolematchprocessinstance objpwfuserrolematchprocessinstance;
         objpwfuserrolematchprocessinstance = new pwfuserrolematchprocessinstance();
         objpwfuserrolematchprocessinstance.AV21WFUsrCod = aP0_WFUsrCod;
         objpwfuserrolematchprocessinstance.AV20WFRolCod = aP1_WFRolCod;
         objpwfuserrolematchprocessinstance.AV18WFInsPrcId = aP2_WFInsPrcId;
         objpwfuserrolematchprocessinstance.AV11match = false ;
         objpwfuserrolematchprocessinstance.context.SetSubmitInitialConfig(context);
         objpwfuserrolematchprocessinstance.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfuserrolematchprocessinstance);
         aP3_match=this.AV11match;
      }

      /// <summary>
      /// Logs any failure to the event log, then rethrows it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfuserrolematchprocessinstance)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called with IsMain true only for standalone instances, so only those close their
      /// connections before exitApplication.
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

      public override void initialize( )
      {
         AV24Pgmname = "";
         scmdbuf = "";
         P00AS2_A86WFRolCod = new int[1] ;
         P00AS2_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         // Registers the buffers in the column order the helper reads them: role code first, then
         // user code.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfuserrolematchprocessinstance__default(),
            new Object[][] {
                new Object[] {
               P00AS2_A86WFRolCod, P00AS2_A80WFUsrCod
               }
            }
         );
         AV24Pgmname = "PWFUserRoleMatchProcessInstance";
         /* GeneXus formulas. */
         AV24Pgmname = "PWFUserRoleMatchProcessInstance";
         context.Gx_err = 0;
      }

   }

}
