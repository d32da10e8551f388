/*
 * Copies every row of the DWFRoles table, in ascending DWFRolCod order, into the GXA0012 table,
 * one INSERT per row, and commits all of them together at the end. initialize builds the
 * data-store provider around the helper dwfrolesconversion__default. executePrivate then reads
 * each row from cursor 0 into small buffer arrays and passes the values to cursor 1 as insert
 * parameters. cleanup commits and, only for a standalone run, closes connections. Either execute
 * or executeSubmit can start the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class dwfrolesconversion : GXProcedure
   {
      private short A168DWFRolCod ;
      private int GIGXA0012 ;
      private int AV2DWFRolCod ;
      private String scmdbuf ;
      private String A177DWFRolDsc ;
      private String AV3DWFRolDsc ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0. Each holds one element, which getResults in the helper
      /// overwrites for every row fetched, so executePrivate always reads index 0.
      /// </summary>
      private string[] DWFROLESCO2_A177DWFRolDsc ;
      private short[] DWFROLESCO2_A168DWFRolCod ;
      public override void initialize( )
      {
         scmdbuf = "" ;
         DWFROLESCO2_A177DWFRolDsc = new string[] {""} ;
         DWFROLESCO2_A168DWFRolCod = new short[1] ;
         A177DWFRolDsc = "" ;
         AV3DWFRolDsc = "" ;
         Gx_emsg = "" ;
         // The outer array is indexed by cursor number. Entry 0 registers the two fetch buffers in
         // the order getResults fills them (description, then code). Entry 1 is empty because the
         // INSERT cursor returns no columns.
         pr_default = new DataStoreProvider(context, new dwfrolesconversion__default(),
            new Object[][] {
                new Object[] {
               DWFROLESCO2_A177DWFRolDsc, DWFROLESCO2_A168DWFRolCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static, so it is shared by every instance in the process. The configuration is read on
      /// first use only, and "Default" is used when the key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get{
            if (_GXflowDataStore == null){
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get{
            if (_GXflowDBSchema == null){
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get{
            if (_GXFlowDeclareRI == null){
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Returns the schema with a trailing dot, or nothing. For a schema of "WF" this gives "WF.",
      /// so table names become "WF.DWFRoles".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get{
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            return String.Empty  ;
         }
      }

      /// <summary>
      /// Creates and owns its own context, and IsMain = true makes cleanup close that context's
      /// connections.
      /// </summary>
      public dwfrolesconversion( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain = false leaves the shared connections open for the
      /// caller.
      /// </summary>
      public dwfrolesconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first because it creates pr_default, which executePrivate uses
      /// straight away.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         dwfrolesconversion objdwfrolesconversion;
         // Uses a fresh instance with its own context, configured from this one for a submitted
         // run, so the background work does not share this object's cursors.
         objdwfrolesconversion = new dwfrolesconversion();
         objdwfrolesconversion.context.SetSubmitInitialConfig(context);
         objdwfrolesconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objdwfrolesconversion);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfrolesconversion)stateInfo).executePrivate();
         }
         catch ( Exception exc )
         {
            // Logs the failure to the event log under "Design" before rethrowing it on the
            // thread-pool thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", exc);
            throw exc;
         }
      }

      private void executePrivate( )
      {
         // Opening cursor 0 fetches the first row. Status 101 ends the loop, so an empty DWFRoles
         // table skips straight to closing and cleanup.
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A177DWFRolDsc = DWFROLESCO2_A177DWFRolDsc[0] ;
            A168DWFRolCod = DWFROLESCO2_A168DWFRolCod[0] ;
            // The short code is widened to int here because setParameters unboxes parameter 1 with
            // an (int) cast. A boxed short would throw InvalidCastException there.
            AV2DWFRolCod = A168DWFRolCod ;
            AV3DWFRolDsc = A177DWFRolDsc ;
            /* Using cursor DWFROLESCO3 */
            pr_default.execute(1, new Object[] {AV2DWFRolCod, AV3DWFRolDsc});
            pr_default.close(1);
            // Flags GXA0012 as changed in the smart cache provider after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0012") ;
            // Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message, but
            // the loop still goes on. Each row overwrites both values, so only the last insert's
            // outcome remains after the loop.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Refills the fetch buffers with the next row, or sets status 101 after the last one.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* End of Program */
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every insert from the loop at once, before the connections are closed.
         context.CommitDataStores("DWFRolesConversion");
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

   }

}
