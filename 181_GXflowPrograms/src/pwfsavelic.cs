/*
 * Stores a license string in row 1 of WFLic, creates that row when it is absent, and then empties
 * the GXFLOW_LICENSE cache. executePrivate first runs an UPDATE of row 1. It falls back to an
 * INSERT only when the update reports no row. Both statements are defined in pwfsavelic__default.
 * apwflicenseutil calls this class on its own context, to import a license or, with an empty
 * string, to clear one, and commits afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfsavelic : GXProcedure
   {
      public pwfsavelic( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfsavelic( IGxContext context )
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
      /// initialize must come first, because it builds the cursor provider that executePrivate
      /// uses.
      /// </summary>
      public void execute( string aP0_LicData )
      {
         this.AV8LicData = aP0_LicData;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a thread-pool thread with a fresh instance, so the caller does not wait.
      /// executePrivateCatch logs any failure to the event log and then rethrows it.
      /// </summary>
      public void executeSubmit( string aP0_LicData )
      {
         pwfsavelic objpwfsavelic;
         objpwfsavelic = new pwfsavelic();
         objpwfsavelic.AV8LicData = aP0_LicData;
         objpwfsavelic.context.SetSubmitInitialConfig(context);
         objpwfsavelic.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfsavelic);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsavelic)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Records whether the update found a row. It stays 0 unless the update returns a status
         // other than 101.
         AV12GXLvl2 = 0;
         /* Using cursor P00P02 */
         pr_default.execute(0, new Object[] {AV8LicData});
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV12GXLvl2 = 1;
         }
         pr_default.close(0);
         // Tells the smart cache that WFLic changed, whether or not the update found a row.
         dsDefault.SmartCacheProvider.SetUpdated("WFLic") ;
         // Row 1 did not exist, so it is inserted with id 1 and the given text. For example, an
         // empty table with "-i ABC" ends with one row (1, "ABC").
         if ( AV12GXLvl2 == 0 )
         {
            A1026WFLicId = 1;
            A1027WFLicData = AV8LicData;
            /*
               INSERT RECORD ON TABLE WFLic

            */
            /* Using cursor P00P03 */
            pr_default.execute(1, new Object[] {A1026WFLicId, A1027WFLicData});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("WFLic") ;
            // Status 1 from the insert sets Gx_err to 1 and the GXM_noupdate message. Any other
            // status resets both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // The license cache is emptied on every run, including runs that took the update path.
         AV9cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_LICENSE");
         AV9cache.Clear();
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance with its own context. When
      /// apwflicenseutil's context is shared, the caller commits and closes.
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

      public override void initialize( )
      {
         A1027WFLicData = "";
         Gx_emsg = "";
         AV9cache = new GeneXus.Utils.CacheAPI();
         // Both cursors get empty buffer lists because the UPDATE and the INSERT return no rows.
         pr_default = new DataStoreProvider(context, new pwfsavelic__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12GXLvl2 ;
      private short A1026WFLicId ;
      private int GX_INS180 ;
      private String Gx_emsg ;
      private String AV8LicData ;
      private String A1027WFLicData ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Utils.CacheAPI AV9cache ;
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",  out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",  out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty ;
         }
      }
     }

}
