/*
 * Copies every user-to-role assignment from DWFUsrRoles into GXA0016, reading rows ordered by role
 * code and then user code. Each row becomes its own INSERT, and all of them are committed in one
 * step by cleanup. initialize wires the helper dwfusrrolesconversion__default into a data-store
 * provider. executePrivate loops over cursor 0, passing each row's values to cursor 1. The run can
 * be started synchronously with execute or on a thread-pool thread with executeSubmit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class dwfusrrolesconversion : GXProcedure
   {
      private short A168DWFRolCod ;
      private int GIGXA0016 ;
      private int AV2DWFRolCod ;
      private String scmdbuf ;
      private String A156DWFUsrCod ;
      private String AV3DWFUsrCod ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] DWFUSRROLE2_A156DWFUsrCod ;
      /// <summary>
      /// One-element fetch buffers for cursor 0. getResults overwrites element 0 on every fetch.
      /// </summary>
      private short[] DWFUSRROLE2_A168DWFRolCod ;
      public override void initialize( )
      {
         scmdbuf = "" ;
         DWFUSRROLE2_A156DWFUsrCod = new string[] {""} ;
         DWFUSRROLE2_A168DWFRolCod = new short[1] ;
         A156DWFUsrCod = "" ;
         AV3DWFUsrCod = "" ;
         Gx_emsg = "" ;
         // Entry 0 of the outer array lists the fetch buffers for cursor 0, user code first and
         // then role code, matching getResults. Entry 1 is empty because the INSERT yields no
         // rows.
         pr_default = new DataStoreProvider(context, new dwfusrrolesconversion__default(),
            new Object[][] {
                new Object[] {
               DWFUSRROLE2_A156DWFUsrCod, DWFUSRROLE2_A168DWFRolCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// A process-wide cache. The configuration key is read once, and "Default" is used if it is
      /// missing.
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
      /// Adds a dot after a non-empty schema. For example, "WF" turns the table into
      /// "WF.DWFUsrRoles", and an empty schema leaves the name unqualified.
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
      /// Owns a new context, and IsMain = true later lets cleanup close its connections.
      /// </summary>
      public dwfusrrolesconversion( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
      }

      /// <summary>
      /// Borrows the caller's context. With IsMain false, cleanup commits but leaves the
      /// connections open.
      /// </summary>
      public dwfusrrolesconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to come first because executePrivate relies on the pr_default it creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         dwfusrrolesconversion objdwfusrrolesconversion;
         // The background run gets a separate instance and context, initialised before it is
         // queued.
         objdwfusrrolesconversion = new dwfusrrolesconversion();
         objdwfusrrolesconversion.context.SetSubmitInitialConfig(context);
         objdwfusrrolesconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objdwfusrrolesconversion);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfusrrolesconversion)stateInfo).executePrivate();
         }
         catch ( Exception exc )
         {
            // Records the exception in the event log under "Design", then rethrows it on the
            // worker thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", exc);
            throw exc;
         }
      }

      private void executePrivate( )
      {
         // Fetches the first assignment. Status 101 means no row, so an empty table leads straight
         // to cleanup.
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156DWFUsrCod = DWFUSRROLE2_A156DWFUsrCod[0] ;
            A168DWFRolCod = DWFUSRROLE2_A168DWFRolCod[0] ;
            // Widening the short role code to int is required because setParameters unboxes the
            // first parameter with an (int) cast.
            AV2DWFRolCod = A168DWFRolCod ;
            AV3DWFUsrCod = A156DWFUsrCod ;
            /* Using cursor DWFUSRROLE3 */
            pr_default.execute(1, new Object[] {AV2DWFRolCod, AV3DWFUsrCod});
            pr_default.close(1);
            // Marks GXA0016 as changed in the smart cache provider once per inserted row.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0016") ;
            // Status 1 on the insert records error 1 with the GXM_noupdate message without
            // stopping the loop. The next row resets these values, so after the loop they describe
            // only the final insert.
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
            // Moves the fetch buffers to the next assignment, or sets status 101 once the rows run
            // out.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* End of Program */
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every insert together under this procedure's name, before any connection is
         // closed.
         context.CommitDataStores("DWFUsrRolesConversion");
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
