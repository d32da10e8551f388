/*
 * Checks a session handle and turns it into a workflow user code and a numeric error code, where 0
 * means the session is accepted. executePrivate looks up the handle through pwfgetsession and asks
 * pwfin whether the user is nominated. It then compares the session timestamp plus setting 1180
 * with the current time. When the session is older than that, it falls back to an access-type
 * query run through the cursor in S111. initialize must run before executePrivate because it
 * builds the cursor provider and its buffers; execute runs them in that order and copies the
 * result fields to its out parameters. Any nonzero error is logged and raised through
 * pwffireerrorevent before cleanup.
 */
using System;
using System.Resources;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
   public class pwfcsh : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore configuration key once and keeps it in a static field shared by
      /// every instance; when the key is absent the value becomes "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy, static read for GXflowDBSchema, giving an empty string when the key is missing.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Yields the schema followed by a dot, so a schema "WF" gives "WF.", and an empty string
      /// when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: it builds its own context and data stores and sets IsMain, so cleanup
      /// will close the connections it opened.
      /// </summary>
      public pwfcsh( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, and IsMain false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public pwfcsh( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrSH ,
                           out string aP1_WFUsrCod ,
                           out short aP2_WFError )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "";
         this.AV28WFError = 0 ;
         // initialize must run before executePrivate, since it resets the result fields and
         // creates the cursor provider that S111 uses.
         initialize();
         executePrivate();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      public short executeUdp( string aP0_WFUsrSH ,
                               out string aP1_WFUsrCod )
      {
         // Returns the error code and hands the user code back through the out parameter; the
         // error out goes to a field that each call overwrites.
         execute(aP0_WFUsrSH, out aP1_WFUsrCod, out aP2_WFError);
         return AV28WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 out string aP1_WFUsrCod ,
                                 out short aP2_WFError )
      {
         pwfcsh objpwfcsh;
         // The queued work runs on a fresh instance with its own context, seeded from this one by
         // SetSubmitInitialConfig.
         objpwfcsh = new pwfcsh();
         objpwfcsh.AV31WFUsrSH = aP0_WFUsrSH;
         objpwfcsh.AV30WFUsrCod = "";
         objpwfcsh.AV28WFError = 0 ;
         objpwfcsh.context.SetSubmitInitialConfig(context);
         objpwfcsh.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfcsh);
         // These values are read from this instance, not from the queued one, so they do not carry
         // the background result.
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcsh)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and then rethrown, so it still escapes the
            // thread-pool callback.
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Starts at 9990, so any path that does not reach an explicit assignment reports an
         // error.
         AV28WFError = 9990;
         AV30WFUsrCod = "";
         AV16now = DateTimeUtil.Now( context);
         // A blank handle skips the lookup, which leaves the user code empty and so ends at error
         // 9999.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31WFUsrSH)) )
         {
            GXt_SdtWFSDTSessionCacheItem1 = AV36sessionCacheItem;
            new pwfgetsession(context ).execute(  AV31WFUsrSH, out  GXt_SdtWFSDTSessionCacheItem1) ;
            AV36sessionCacheItem = GXt_SdtWFSDTSessionCacheItem1;
            AV30WFUsrCod = AV36sessionCacheItem.gxTpr_User;
            AV37sessionTime = AV36sessionCacheItem.gxTpr_Timestamp;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30WFUsrCod)) )
         {
            // A user that pwfin, called with false as its second argument, does not report as
            // nominated gets 9996.
            if ( new pwfin(context).executeUdp(  AV30WFUsrCod,  false) )
            {
               GXt_int2 = AV38sessionTimeoutSetting;
               new pwfgetsettingnumeric(context ).execute(  1180, out  GXt_int2) ;
               AV38sessionTimeoutSetting = GXt_int2;
               // The session is accepted when the cached timestamp plus setting 1180, added with
               // TAdd, is later than now, or when the user is WFADMINISTRATOR whatever the
               // session's age. For example, a timestamp of 10:00:00 with a setting of 600 gives
               // 10:10:00, so a check at 10:05:00 passes and one at 10:15:00 goes on to S111.
               if ( ( DateTimeUtil.TAdd( AV37sessionTime, (int)(AV38sessionTimeoutSetting)) > AV16now ) || ( StringUtil.StrCmp(AV30WFUsrCod, "WFADMINISTRATOR") == 0 ) )
               {
                  AV28WFError = 0;
               }
               else
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // An older session is still accepted for users whose stored access type is "A";
                  // other users lose their user code and get 9990.
                  if ( AV35check )
                  {
                     AV28WFError = 0;
                  }
                  else
                  {
                     AV30WFUsrCod = "";
                     AV28WFError = 9990;
                  }
               }
            }
            else
            {
               AV28WFError = 9996;
            }
         }
         else
         {
            AV28WFError = 9999;
         }
         if ( AV28WFError > 0 )
         {
            // With no handle, the session item is still the empty one built by initialize, so the
            // logged JSON shows no session data.
            new SdtLog(context).debug( AV41Pgmname+"(WFUsrSH: "+StringUtil.Trim( AV31WFUsrSH)+")", "GXFLOW.CONNECTION_MANAGER");
            new SdtLog(context).debug( "Session Data: "+AV36sessionCacheItem.ToJSonString(false, true), "GXFLOW.CONNECTION_MANAGER");
            new SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV28WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
            // The user code passed here is empty when the expired-session branch has cleared it.
            new pwffireerrorevent(context ).execute(  "Workflow Server",  9,  AV28WFError,  AV30WFUsrCod) ;
            cleanup();
         }
         else
         {
            cleanup();
         }
      }

      /// <summary>
      /// Sets AV35check from the first row that cursor P00482 returns for the user code; when there
      /// is no row it stays false.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECK ADMIN ACCESS TYPE' Routine */
         returnInSub = false;
         AV35check = false;
         /* Using cursor P00482 */
         pr_default.execute(0, new Object[] {AV30WFUsrCod});
         // Status 101 marks the end of the cursor, and the break means only the first row is
         // examined.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00482_A80WFUsrCod[0];
            A473WFUsrAccType = P00482_A473WFUsrAccType[0];
            if ( ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 ) || ( StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 ) )
            {
               AV35check = true;
            }
            break;
         }
         // Reached on both the found and the not-found paths, so the cursor is always closed
         // before control returns.
         pr_default.close(0);
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV30WFUsrCod = "";
         AV16now = (DateTime)(DateTime.MinValue);
         AV36sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         GXt_SdtWFSDTSessionCacheItem1 = new SdtWFSDTSessionCacheItem(context);
         AV37sessionTime = (DateTime)(DateTime.MinValue);
         AV41Pgmname = "";
         scmdbuf = "";
         P00482_A80WFUsrCod = new string[] {""} ;
         P00482_A473WFUsrAccType = new string[] {""} ;
         A80WFUsrCod = "";
         A473WFUsrAccType = "";
         // Binds cursor 0 to the buffers P00482_A80WFUsrCod and P00482_A473WFUsrAccType; each
         // fetch fills index 0 of these, and S111 reads it there.
         pr_default = new DataStoreProvider(context, new pwfcsh__default(),
            new Object[][] {
                new Object[] {
               P00482_A80WFUsrCod, P00482_A473WFUsrAccType
               }
            }
         );
         AV41Pgmname = "PWFCSH";
         /* GeneXus formulas. */
         AV41Pgmname = "PWFCSH";
         context.Gx_err = 0;
      }

      private short AV28WFError ;
      private long AV38sessionTimeoutSetting ;
      private long GXt_int2 ;
      private string AV41Pgmname ;
      private string scmdbuf ;
      private string A473WFUsrAccType ;
      private DateTime AV16now ;
      private DateTime AV37sessionTime ;
      private bool returnInSub ;
      private bool AV35check ;
      private string AV31WFUsrSH ;
      private string AV30WFUsrCod ;
      private string A80WFUsrCod ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00482_A80WFUsrCod ;
      private string[] P00482_A473WFUsrAccType ;
      private string aP1_WFUsrCod ;
      private short aP2_WFError ;
      private SdtWFSDTSessionCacheItem AV36sessionCacheItem ;
      private SdtWFSDTSessionCacheItem GXt_SdtWFSDTSessionCacheItem1 ;
      /// <summary>
      /// Static, so each configuration value is read once per process and shared by all instances.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
