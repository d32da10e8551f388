/*
 * Copies each user preference's scope from its preference definition. Cursor 1 lists every
 * WFUsrPref row by user code and preference id. For each row, cursor 0 re-reads and locks it,
 * cursor 2 reads WFPrefScope from WFPref for the same preference id, and cursor 3 updates the
 * WFUsrPref row with that scope. The cursors, with their SQL in wfusrprefloadredundancy__default,
 * live on the one provider that initialize builds. execute and executeSubmit both initialize
 * before executePrivate runs, and cleanup commits all updates together.
 */
using System;
using System.Web.Services;
using GeneXus.IO;

using GeneXus.Services;

using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class wfusrprefloadredundancy : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context and loaded data stores; IsMain true makes cleanup
      /// close connections.
      /// </summary>
      public wfusrprefloadredundancy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup commits on it but leaves its connections open.
      /// </summary>
      public wfusrprefloadredundancy( IGxContext context )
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
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // The queued copy gets a new context carrying this context's submit settings and is
         // initialized here, before it reaches the thread pool.
         wfusrprefloadredundancy objwfusrprefloadredundancy;
         objwfusrprefloadredundancy = new wfusrprefloadredundancy();
         objwfusrprefloadredundancy.context.SetSubmitInitialConfig(context);
         objwfusrprefloadredundancy.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objwfusrprefloadredundancy);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfusrprefloadredundancy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor WFUSRPREFL3 */
         pr_default.execute(1);
         // Continues until cursor 1's status is 101; readNext at the end of each pass advances it.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A9WFUsrCod = WFUSRPREFL3_A9WFUsrCod[0];
            n9WFUsrCod = WFUSRPREFL3_n9WFUsrCod[0];
            A267WFPrefId = WFUSRPREFL3_A267WFPrefId[0];
            n267WFPrefId = WFUSRPREFL3_n267WFPrefId[0];
            /* Using cursor WFUSRPREFL2 */
            pr_default.execute(0, new Object[] {n9WFUsrCod, A9WFUsrCod, n267WFPrefId, A267WFPrefId});
            // Status 101 means cursor 0 found nothing for this key; the update is skipped and the
            // loop moves on.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A383WFPrefScope = WFUSRPREFL2_A383WFPrefScope[0];
               n383WFPrefScope = WFUSRPREFL2_n383WFPrefScope[0];
               A267WFPrefId = WFUSRPREFL2_A267WFPrefId[0];
               n267WFPrefId = WFUSRPREFL2_n267WFPrefId[0];
               A9WFUsrCod = WFUSRPREFL2_A9WFUsrCod[0];
               n9WFUsrCod = WFUSRPREFL2_n9WFUsrCod[0];
               // The O and A scope copies are kept equal and the flag is cleared; cursor 2
               // replaces the scope in any case.
               O383WFPrefScope = A383WFPrefScope;
               n383WFPrefScope = false;
               O383WFPrefScope = A383WFPrefScope;
               n383WFPrefScope = false;
               /* Using cursor WFUSRPREFL4 */
               pr_default.execute(2, new Object[] {n267WFPrefId, A267WFPrefId});
               A383WFPrefScope = WFUSRPREFL4_A383WFPrefScope[0];
               n383WFPrefScope = WFUSRPREFL4_n383WFPrefScope[0];
               // The round trip leaves the fetched scope unchanged but forces its flag false, so
               // the helper binds it as a value, never as null, even when WFPref's scope came back
               // null.
               O383WFPrefScope = A383WFPrefScope;
               n383WFPrefScope = false;
               A383WFPrefScope = O383WFPrefScope;
               n383WFPrefScope = false;
               /* Using cursor WFUSRPREFL5 */
               pr_default.execute(3, new Object[] {n383WFPrefScope, A383WFPrefScope, n9WFUsrCod, A9WFUsrCod, n267WFPrefId, A267WFPrefId});
               // The update returns no rows, so the cursor is closed immediately.
               pr_default.close(3);
               // Flags WFUsrPref as updated in the smart cache once for each row written.
               dsDefault.SmartCacheProvider.SetUpdated("WFUsrPref") ;
            }
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // All cursors are closed after the walk; cleanup then commits.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// The commit precedes closing connections so the updates are kept; exitApplication runs
      /// whether standalone or not.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "WFUsrPrefLoadRedundancy");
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
      /// Buffer groups are listed in cursor-index order 0 to 3; their order inside each group is
      /// the order getResults fills them, value then wasNull flag per column.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFUSRPREFL3_A9WFUsrCod = new String[] {""} ;
         WFUSRPREFL3_n9WFUsrCod = new bool[] {false} ;
         WFUSRPREFL3_A267WFPrefId = new short[1] ;
         WFUSRPREFL3_n267WFPrefId = new bool[] {false} ;
         A9WFUsrCod = "";
         WFUSRPREFL2_A383WFPrefScope = new String[] {""} ;
         WFUSRPREFL2_n383WFPrefScope = new bool[] {false} ;
         WFUSRPREFL2_A267WFPrefId = new short[1] ;
         WFUSRPREFL2_n267WFPrefId = new bool[] {false} ;
         WFUSRPREFL2_A9WFUsrCod = new String[] {""} ;
         WFUSRPREFL2_n9WFUsrCod = new bool[] {false} ;
         A383WFPrefScope = "";
         O383WFPrefScope = "";
         WFUSRPREFL4_A383WFPrefScope = new String[] {""} ;
         WFUSRPREFL4_n383WFPrefScope = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new wfusrprefloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFUSRPREFL2_A383WFPrefScope, WFUSRPREFL2_n383WFPrefScope, WFUSRPREFL2_A267WFPrefId, WFUSRPREFL2_n267WFPrefId, WFUSRPREFL2_A9WFUsrCod, WFUSRPREFL2_n9WFUsrCod
               }
               , new Object[] {
               WFUSRPREFL3_A9WFUsrCod, WFUSRPREFL3_n9WFUsrCod, WFUSRPREFL3_A267WFPrefId, WFUSRPREFL3_n267WFPrefId
               }
               , new Object[] {
               WFUSRPREFL4_A383WFPrefScope, WFUSRPREFL4_n383WFPrefScope
               }
               , new Object[] {
               }
               }
            );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current row's key and scope; each n flag sits beside its value in the cursor arguments.
      /// </summary>
      private short A267WFPrefId ;
      private String scmdbuf ;
      private String A9WFUsrCod ;
      private String A383WFPrefScope ;
      private String O383WFPrefScope ;
      private bool n9WFUsrCod ;
      private bool n267WFPrefId ;
      private bool n383WFPrefScope ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] WFUSRPREFL3_A9WFUsrCod ;
      private bool[] WFUSRPREFL3_n9WFUsrCod ;
      private short[] WFUSRPREFL3_A267WFPrefId ;
      private bool[] WFUSRPREFL3_n267WFPrefId ;
      private String[] WFUSRPREFL2_A383WFPrefScope ;
      private bool[] WFUSRPREFL2_n383WFPrefScope ;
      private short[] WFUSRPREFL2_A267WFPrefId ;
      private bool[] WFUSRPREFL2_n267WFPrefId ;
      private String[] WFUSRPREFL2_A9WFUsrCod ;
      private bool[] WFUSRPREFL2_n9WFUsrCod ;
      private String[] WFUSRPREFL4_A383WFPrefScope ;
      private bool[] WFUSRPREFL4_n383WFPrefScope ;
      /// <summary>
      /// Store name from configuration, cached in a static field on first read; "Default" when
      /// absent.
      /// </summary>
      private string GXflowDataStore
      {
         get { 
            if ( _GXflowDataStore == null )
            {
               if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null ;
      /// <summary>
      /// Schema from configuration, cached likewise; empty when unset.
      /// </summary>
      private string GXflowDBSchema
      {
         get { 
            if ( _GXflowDBSchema == null )
            {
               if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null ;
      /// <summary>
      /// Same pattern for the GXflowDeclareRI key, empty when unset.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get { 
            if ( _GXFlowDeclareRI == null )
            {
               if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// "wf" becomes "wf."; an empty schema yields an empty prefix.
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
}

}
