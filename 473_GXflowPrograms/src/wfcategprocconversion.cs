/*
 * Copies each row that cursor 0 reads into another table through cursor 1, one statement per row,
 * passing the category id and process id taken from that row. A caller can run it in-line with
 * execute, which builds the cursor provider in initialize and then walks the rows. It can also use
 * executeSubmit, which does the same work on a fresh instance on the thread pool. The provider
 * writes each fetched row into one-element arrays that executePrivate reads back. Once the rows
 * run out, cleanup commits and, if the instance created its own context, closes the connections.
 */
using System;
using System.Resources;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GXflow.Programs {
    public class wfcategprocconversion :GXProcedure
    {
       /// <summary>
       /// Creates its own context and loads the data stores, so IsMain is true and cleanup also
       /// closes the connections.
       /// </summary>
       public wfcategprocconversion( )
       {
          context = new GxContext( );
          DataStoreUtil.LoadDataStores( context);
          dsDefault = context.GetDataStore(GXflowDataStore);
          IsMain = true;
       }

       /// <summary>
       /// Joins the caller's context; IsMain false leaves the connections open for that caller
       /// after cleanup.
       /// </summary>
       public wfcategprocconversion( IGxContext context )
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
          // initialize must run first because it creates pr_default, which executePrivate uses
          // straight away.
          initialize();
          executePrivate();
       }

       public void executeSubmit( )
       {
          wfcategprocconversion objwfcategprocconversion;
          // The work runs on a separate instance with its own context, seeded from this context's
          // submit settings, so this object's cursors are never touched.
          objwfcategprocconversion = new wfcategprocconversion();
          objwfcategprocconversion.context.SetSubmitInitialConfig(context);
          objwfcategprocconversion.initialize();
          ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objwfcategprocconversion);
       }

       private void executePrivateCatch( Object stateInfo )
       {
          try
          {
             ((wfcategprocconversion)stateInfo).executePrivate();
          }
          catch ( Exception e )
          {
             // Failures on the worker thread go to the event log under "Design" and are then
             // rethrown.
             GXUtil.SaveToEventLog( "Design", e);
             throw e ;
          }
       }

       private void executePrivate( )
       {
          /* Using cursor WFCATEGPRO2 */
          pr_default.execute(0);
          // Rows are fetched until cursor 0 reports status 101; on an empty source the body never
          // runs, but cleanup still commits.
          while ( (pr_default.getStatus(0) != 101) )
          {
             A17WFPrcId = WFCATEGPRO2_A17WFPrcId[0];
             A314WFCatId = WFCATEGPRO2_A314WFCatId[0];
             // The short process id widens into the int AV3WFPrcId, and both values are boxed into
             // cursor 1's parameter array in this order.
             AV2WFCatId = A314WFCatId;
             AV3WFPrcId = A17WFPrcId;
             /* Using cursor GXA0055 */
             pr_default.execute(1, new Object[] {AV2WFCatId, AV3WFPrcId});
             pr_default.close(1);
             // Flags the GXA0055 entry as changed in the smart cache after each execution of
             // cursor 1.
             dsDefault.SmartCacheProvider.SetUpdated("GXA0055");
             // Gx_err and Gx_emsg are overwritten on every row, so after the loop they reflect
             // only the last row's result.
             if ( (pr_default.getStatus(1) == 1) )
             {
                context.Gx_err = 1;
                Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
             }
             else
             {
                context.Gx_err = 0;
                Gx_emsg = "";
             }
             pr_default.readNext(0);
          }
          pr_default.close(0);
          this.cleanup();
       }

       public override void cleanup( )
       {
          // The commit comes only after the whole loop, so every row's write waits for this single
          // commit.
          context.CommitDataStores( "WFCategProcConversion");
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
          // These are one-element arrays: the provider fills element 0 on each fetch, and the loop
          // copies it out before readNext replaces it.
          WFCATEGPRO2_A17WFPrcId = new short[1] ;
          WFCATEGPRO2_A314WFCatId = new string[] {""} ;
          A314WFCatId = "";
          AV2WFCatId = "";
          Gx_emsg = "";
          // The outer array is indexed by cursor number: entry 0 holds cursor 0's result buffers
          // in field order, and cursor 1 is given no buffers.
          pr_default = new DataStoreProvider(context, new wfcategprocconversion__default(),
             new Object[][] {
                 new Object[] {
                 WFCATEGPRO2_A17WFPrcId, WFCATEGPRO2_A314WFCatId
                 }
               , new Object[] {
                 }
             }
           );
          /* Reset Checks Data */
          context.Gx_err = 0 ;
       }

       private static string _GXflowDataStore = null ;
       private static string _GXflowDBSchema = null ;
       private static string _GXFlowDeclareRI = null ;

       private string GXflowDataStore
       {
          get
          {
             // The value is read from configuration once and cached in a static field shared by
             // every instance of this class; if GXflowDataStore is not configured, "Default" is
             // used.
             if ( _GXflowDataStore == null )
             {
                if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                {
                   _GXflowDataStore = "Default" ;
                }
             }
             return _GXflowDataStore ;
          }
       }

       private string GXflowDBSchema
       {
          get
          {
             if ( _GXflowDBSchema == null )
             {
                if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                {
                   _GXflowDBSchema = "" ;
                }
             }
             return _GXflowDBSchema ;
          }
       }

       private string GXFlowDeclareRI
       {
          get
          {
             if ( _GXFlowDeclareRI == null )
             {
                if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                {
                   _GXFlowDeclareRI = "" ;
                }
             }
             return _GXFlowDeclareRI ;
          }

       }

       private string GXflowDBSchemaPrefix
       {
          get
          {
             // With the schema "wf" the prefix is "wf.", giving "wf.TableName"; with no schema
             // configured, table names stay unqualified.
             if ( GXflowDBSchema != string.Empty )
                return GXflowDBSchema + "." ;
             else
                return string.Empty;
          }
       }

       private short A17WFPrcId ;
       private int GIGXA0055 ;
       private int AV3WFPrcId ;
       private string scmdbuf ;
       private string A314WFCatId ;
       private string AV2WFCatId ;
       private string Gx_emsg ;
       private IDataStoreProvider pr_default ;
       private short[] WFCATEGPRO2_A17WFPrcId ;
       private string[] WFCATEGPRO2_A314WFCatId ;
       private IGxDataStore dsDefault ;
    }
}
