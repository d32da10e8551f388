/*
 * Copies each row returned by cursor DWFTASKCON2 into a second statement, one row at a time. For
 * each row, executePrivate moves the process name, process version id, task code and task name out
 * of the cursor's one-element buffers into AV variables and passes those four values to cursor 1.
 * It then marks the GXA0018 smart-cache entry as updated and records that row's outcome in
 * context.Gx_err. initialize must run before executePrivate because it creates pr_default and the
 * buffers the loop reads. cleanup commits once and closes connections only when this instance owns
 * its context.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Resources;
namespace GXflow.Programs {
   public class dwftaskconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, so IsMain is
      /// true and cleanup will close the connections this instance opened.
      /// </summary>
      public dwftaskconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain stays false
      /// so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public dwftaskconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         // initialize has to come first, since executePrivate uses pr_default and the result
         // buffers that it creates.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // Works on a fresh instance with its own context, copies the submit configuration from
         // this one, and queues it on the thread pool, so the caller returns before any row is
         // processed.
         dwftaskconversion objdwftaskconversion;
         objdwftaskconversion = new dwftaskconversion();
         objdwftaskconversion.context.SetSubmitInitialConfig(context);
         objdwftaskconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objdwftaskconversion);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Thread-pool wrapper: any exception is written to the event log under "Design" before
         // being rethrown.
         try
         {
            ((dwftaskconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor DWFTASKCON2 */
         pr_default.execute(0);
         // The loop repeats until cursor 0 reports status 101; readNext(0) at the end of each pass
         // moves it forward.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A191DWFTaskName = DWFTASKCON2_A191DWFTaskName[0];
            A175DWFTaskCod = DWFTASKCON2_A175DWFTaskCod[0];
            A159DWFPrcVerId = DWFTASKCON2_A159DWFPrcVerId[0];
            A158DWFPrcName = DWFTASKCON2_A158DWFPrcName[0];
            // The AV copies are the values handed to cursor 1 as its four parameters.
            AV2DWFPrcName = A158DWFPrcName;
            AV3DWFPrcVerId = A159DWFPrcVerId;
            AV4DWFTaskCod = A175DWFTaskCod;
            AV5DWFTaskName = A191DWFTaskName;
            /* Using cursor DWFTASKCON3 */
            pr_default.execute(1, new Object[] {AV2DWFPrcName, AV3DWFPrcVerId, AV4DWFTaskCod, AV5DWFTaskName});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GXA0018");
            // Status 1 sets Gx_err to 1 with the GXM_noupdate message, and any other status resets
            // it to 0. Because this runs for each row, only the last row's result survives the
            // loop: a failure on row 2 of 3 followed by success on row 3 leaves Gx_err at 0.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Inserting*/
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // All statements run in the loop are committed together here, after the last row.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every data store of the context under this procedure's name before connections
         // may be closed.
         context.CommitDataStores( "DWFTaskConversion");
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
         scmdbuf = "";
         // One-element arrays: the current row's columns land in slot 0 of each, registered for
         // cursor 0 in the order listed below.
         DWFTASKCON2_A191DWFTaskName = new string[] {""} ;
         DWFTASKCON2_A175DWFTaskCod = new short[1] ;
         DWFTASKCON2_A159DWFPrcVerId = new short[1] ;
         DWFTASKCON2_A158DWFPrcName = new string[] {""} ;
         A191DWFTaskName = "";
         A158DWFPrcName = "";
         AV2DWFPrcName = "";
         AV5DWFTaskName = "";
         Gx_emsg = "";
         // The positions of the outer array match cursor numbers 0 and 1; cursor 1 is given no
         // result buffers.
         pr_default = new DataStoreProvider(context, new dwftaskconversion__default(),
            new Object[][] {
                new Object[] {
               DWFTASKCON2_A191DWFTaskName, DWFTASKCON2_A175DWFTaskCod, DWFTASKCON2_A159DWFPrcVerId, DWFTASKCON2_A158DWFPrcName
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A175DWFTaskCod ;
      private short A159DWFPrcVerId ;
      private short AV4DWFTaskCod ;
      private int GIGXA0018 ;
      private int AV3DWFPrcVerId ;
      private string scmdbuf ;
      private string A191DWFTaskName ;
      private string A158DWFPrcName ;
      private string AV2DWFPrcName ;
      private string AV5DWFTaskName ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] DWFTASKCON2_A191DWFTaskName ;
      private short[] DWFTASKCON2_A175DWFTaskCod ;
      private short[] DWFTASKCON2_A159DWFPrcVerId ;
      private string[] DWFTASKCON2_A158DWFPrcName ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

        private string GXflowDataStore
        {
            get
            {
                // Read from configuration on first use and kept in a static field shared by all
                // instances; a missing key falls back to "Default".
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                        _GXflowDataStore = "Default";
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
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                        _GXflowDBSchema = "";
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
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }


        private string GXflowDBSchemaPrefix
        {
            get
            {
                // A configured schema "wf" gives the prefix "wf."; an empty schema gives no prefix
                // at all.
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                else
                    return string.Empty;
            }
        }

   }

}
