/*
 * Rebuilds entries of the "GXFLOW_SESSIONS" cache from the WFSessions table. Each entry is keyed
 * by session code and holds a JSON value with that session's user code and connection time. The
 * entry points store the session argument in AV9WFSH and call initialize, which binds one-element
 * result buffers to the two cursors of pwfloadsessionscache__default; executePrivate then runs. A
 * blank argument clears the cache and reloads every row the first cursor returns, while a
 * non-blank one refreshes at most the one matching session. executePrivate ends in cleanup, which
 * closes connections only when this instance created its own context.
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
   public class pwfloadsessionscache : GXProcedure
   {
      /// <summary>
      /// Tells the outer read loop whether the current row has already been consumed. It is reset
      /// to false for each row, so the loop calls readNext exactly once per row.
      /// </summary>
      private bool BRKPK2 ;
      private short A678WFSHVal ;
      private string AV9WFSH ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string A597WFSH ;
      private DateTime A598WFSHConTime ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00PK2_A80WFUsrCod ;
      private string[] P00PK2_A597WFSH ;
      private DateTime[] P00PK2_A598WFSHConTime ;
      private short[] P00PK2_A678WFSHVal ;
      private string[] P00PK3_A597WFSH ;
      private string[] P00PK3_A80WFUsrCod ;
      private DateTime[] P00PK3_A598WFSHConTime ;
      private GeneXus.Utils.CacheAPI AV8cache ;
      /// <summary>
      /// A single object reused for every row. Its user and timestamp are overwritten and
      /// serialized before each Set, so each cache value is an independent JSON snapshot.
      /// </summary>
      private SdtWFSDTSessionCacheItem AV10sessionCache ;
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and keeps it in a static field shared by
      /// all instances. It falls back to "Default" when the key is absent.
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
      /// With schema "wf" this yields "wf.", so the table becomes wf.[WFSessions]. With no
      /// configured schema it yields an empty string and table names stay unqualified.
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
      /// Standalone construction builds and loads its own context and sets IsMain, so cleanup later
      /// closes the connections this instance opened.
      /// </summary>
      public pwfloadsessionscache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves the shared
      /// connections open.
      /// </summary>
      public pwfloadsessionscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFSH )
      {
         this.AV9WFSH = aP0_WFSH;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the reload on a thread-pool thread using a fresh instance, so the caller returns
      /// without waiting. initialize must run before queuing because executePrivate relies on the
      /// buffers and provider it creates.
      /// </summary>
      public void executeSubmit( string aP0_WFSH )
      {
         pwfloadsessionscache objpwfloadsessionscache;
         objpwfloadsessionscache = new pwfloadsessionscache();
         objpwfloadsessionscache.AV9WFSH = aP0_WFSH;
         objpwfloadsessionscache.context.SetSubmitInitialConfig(context);
         objpwfloadsessionscache.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfloadsessionscache);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfloadsessionscache)stateInfo).executePrivate();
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

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      private void executePrivate( )
      {
         AV8cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SESSIONS");
         // RTrim comes first, so an all-blank argument such as "   " counts as empty and triggers
         // a full reload.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9WFSH)) )
         {
            // Clearing before the reload means sessions the query no longer returns drop out of
            // the cache.
            AV8cache.Clear();
            /* Using cursor P00PK2 */
            pr_default.execute(0);
            // Loops until the cursor reports status 101, the end-of-data value this loop tests.
            // With rows A and B: row A is copied and written, the inner loop breaks with BRKPK2
            // false, and readNext moves to B. B is then handled the same way, so every returned
            // row gets an entry.
            while ( (pr_default.getStatus(0) != 101) )
            {
               BRKPK2 = false ;
               A80WFUsrCod = P00PK2_A80WFUsrCod[0];
               A597WFSH = P00PK2_A597WFSH[0];
               A598WFSHConTime = P00PK2_A598WFSHConTime[0];
               A678WFSHVal = P00PK2_A678WFSHVal[0];
               while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00PK2_A80WFUsrCod[0], A80WFUsrCod) == 0 ) && ( P00PK2_A678WFSHVal[0] == A678WFSHVal ) )
               {
                  BRKPK2 = false ;
                  A597WFSH = P00PK2_A597WFSH[0];
                  A598WFSHConTime = P00PK2_A598WFSHConTime[0];
                  AV10sessionCache.gxTpr_User = StringUtil.Trim( A80WFUsrCod);
                  AV10sessionCache.gxTpr_Timestamp = A598WFSHConTime;
                  // The key is the trimmed session code, so fixed-width padding from the Char
                  // column does not become part of the key. A later row with the same key
                  // overwrites the earlier value.
                  AV8cache.Set(StringUtil.Trim( A597WFSH), AV10sessionCache.ToJSonString(false), 30);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Advances only when the inner loop did not already move the cursor. Because the
               // break above is unconditional, the cursor is advanced here after every row.
               if ( ! BRKPK2 )
               {
                  BRKPK2 = true ;
                  pr_default.readNext(0);
               }
            }
            // Closes the cursor before cleanup runs.
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P00PK3 */
            pr_default.execute(1, new Object[] {AV9WFSH});
            // The break stops after the first matching row, so at most one entry is written. If no
            // row matches, nothing is set and any existing entry for that key is left unchanged.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A597WFSH = P00PK3_A597WFSH[0];
               A80WFUsrCod = P00PK3_A80WFUsrCod[0];
               A598WFSHConTime = P00PK3_A598WFSHConTime[0];
               AV10sessionCache.gxTpr_User = StringUtil.Trim( A80WFUsrCod);
               AV10sessionCache.gxTpr_Timestamp = A598WFSHConTime;
               AV8cache.Set(StringUtil.Trim( A597WFSH), AV10sessionCache.ToJSonString(false), 30);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
         }
         cleanup();
      }

      public override void initialize( )
      {
         AV8cache = new GeneXus.Utils.CacheAPI();
         scmdbuf = "";
         P00PK2_A80WFUsrCod = new string[] {""} ;
         P00PK2_A597WFSH = new string[] {""} ;
         P00PK2_A598WFSHConTime = new DateTime[] {DateTime.MinValue} ;
         P00PK2_A678WFSHVal = new short[1] ;
         A80WFUsrCod = "";
         A597WFSH = "";
         A598WFSHConTime = (DateTime)(DateTime.MinValue);
         AV10sessionCache = new SdtWFSDTSessionCacheItem(context);
         P00PK3_A597WFSH = new string[] {""} ;
         P00PK3_A80WFUsrCod = new string[] {""} ;
         P00PK3_A598WFSHConTime = new DateTime[] {DateTime.MinValue} ;
         // Buffer arrays are listed per cursor in the exact column order the helper's getResults
         // writes them: index 0 for P00PK2 and index 1 for P00PK3. Reordering either list would
         // put values into the wrong fields.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfloadsessionscache__default(),
            new Object[][] {
                new Object[] {
               P00PK2_A80WFUsrCod, P00PK2_A597WFSH, P00PK2_A598WFSHConTime, P00PK2_A678WFSHVal
               }
               , new Object[] {
               P00PK3_A597WFSH, P00PK3_A80WFUsrCod, P00PK3_A598WFSHConTime
               }
            }
         );
         context.Gx_err = 0;
      }

   }

}
