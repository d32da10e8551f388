/*
 * Creates a session handle for a user code and records it in the WFSessions table. executePrivate
 * calls pwfin with the code and true. If pwfin returns false, it sets error 9996 and leaves the
 * handle empty. Otherwise it encrypts "code@timestamp" into the handle and checks for it with
 * cursor 0. If the handle is absent, cursor 1 inserts it, the WFSessions cache is marked updated,
 * and pwfupdatesessioncache receives the new session. pwfgsh__default supplies both statements,
 * and initialize must run first to build pr_default and its buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgsh : GXProcedure
   {
      /// <summary>
      /// Reads the "GXflowDataStore" setting once into a static cache, falling back to "Default";
      /// the constructors use it to pick dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds the configured schema and a dot in front of table names, or nothing when no schema is
      /// set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: owns a new context and marks itself main, so cleanup closes its
      /// connections.
      /// </summary>
      public pwfgsh( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: shares the caller's context, so cleanup leaves those connections open.
      /// </summary>
      public pwfgsh(IGxContext context)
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
      /// WFUsrSH starts empty and WFError starts at 0; WFError becomes 9996 when pwfin returns
      /// false.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out string aP1_WFUsrSH ,
                           out short aP2_WFError )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV26WFUsrSH = "" ;
         this.AV24WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFUsrSH=this.AV26WFUsrSH;
         aP2_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Same run as execute, returning the error code and passing the handle through the out
      /// parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               out string aP1_WFUsrSH )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV26WFUsrSH = "" ;
         this.AV24WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFUsrSH=this.AV26WFUsrSH;
         aP2_WFError=this.AV24WFError;
         return AV24WFError ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a fresh instance; the out values come from
      /// this instance's fields, which the queued work does not write.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out string aP1_WFUsrSH ,
                                 out short aP2_WFError )
      {
         pwfgsh objpwfgsh;
         objpwfgsh = new pwfgsh();
         objpwfgsh.AV25WFUsrCod = aP0_WFUsrCod;
         objpwfgsh.AV26WFUsrSH = "" ;
         objpwfgsh.AV24WFError = 0 ;
         objpwfgsh.context.SetSubmitInitialConfig(context);
         objpwfgsh.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgsh);
         aP1_WFUsrSH=this.AV26WFUsrSH;
         aP2_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Thread-pool body for executeSubmit: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgsh)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Writes a debug entry with the program name and the trimmed user code under the
         // connection-manager log topic.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV31Pgmname + "(WFUsrCod: " + StringUtil.Trim( AV25WFUsrCod) + ")", "GXFLOW.CONNECTION_MANAGER");
         AV24WFError = 0 ;
         // Only a true result from pwfin leads to a session; otherwise the handle stays empty.
         if ( new GXflow.Programs.pwfin(context ).executeUdp(  AV25WFUsrCod,  true) )
         {
            AV15now = DateTimeUtil.Now( context) ;
            // The plain handle is the trimmed code, "@", then the current time formatted with
            // 8-character date and time parts, using the 12-hour form only when the language's
            // time_fmt is "12".
            AV26WFUsrSH = StringUtil.Trim( AV25WFUsrCod) + "@" + context.localUtil.TToC( AV15now, 8, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")!=0) ? 0 : 1), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " ") ;
            // The handle is encrypted with Encrypt64 and a fixed key; the lookup, the insert and
            // the returned value all use this encrypted form.
            AV26WFUsrSH = Encrypt64( StringUtil.Trim( AV26WFUsrSH), "ENCRYPTION_KEY_PLACEHOLDER");
            // Stays 0 unless the lookup finds a row, and decides below whether to insert.
            AV32GXLvl15 = 0;
            /* Using cursor P00G82 */
            pr_default.execute(0, new Object[] {AV26WFUsrSH});
            // Takes at most the first matching row and breaks, so the loop only tests whether the
            // handle already exists.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A597WFSH = P00G82_A597WFSH[0];
               AV32GXLvl15 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Inserts only a new handle; two calls whose timestamps format to the same text
            // produce the same handle, and the second finds the row and inserts nothing.
            if ( AV32GXLvl15 == 0 )
            {
               A597WFSH = AV26WFUsrSH;
               A80WFUsrCod = AV25WFUsrCod;
               // Now is read again, so the stored connection time can be slightly later than the
               // time inside the handle.
               AV15now = DateTimeUtil.Now( context) ;
               A598WFSHConTime = AV15now;
               // New sessions are stored with WFSHVal set to 1.
               A678WFSHVal = 1;
               /* Using cursor P00G83 */
               pr_default.execute(1, new Object[] {A597WFSH, A80WFUsrCod, A598WFSHConTime, A678WFSHVal});
               pr_default.close(1);
               // Marks WFSessions as changed in the smart cache, so cached reads of that table are
               // refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("WFSessions") ;
               // Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message,
               // and any other status clears both; WFError is not changed either way.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // After the insert, passes the handle, user code and connection time on to
               // pwfupdatesessioncache.
               new GXflow.Programs.pwfupdatesessioncache(context ).execute(  AV26WFUsrSH,  AV25WFUsrCod,  AV15now) ;
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Generated Session", "GXFLOW.CONNECTION_MANAGER");
         }
         else
         {
            // 9996 marks a user that pwfin rejected; no session row is read or written.
            AV24WFError = 9996 ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance owns its context, then ends the procedure.
      /// </summary>
      public override void cleanup()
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
      /// Must run before executePrivate: allocates the single-element read buffer and builds
      /// pr_default with one buffer set for the select and an empty set for the insert.
      /// </summary>
      public override void initialize( )
      {
         AV31Pgmname = "" ;
         AV15now = (DateTime)(DateTime.MinValue) ;
         scmdbuf = "" ;
         P00G82_A597WFSH = new string[] {""} ;
         A597WFSH = "" ;
         A80WFUsrCod = "" ;
         A598WFSHConTime = (DateTime)(DateTime.MinValue) ;
         Gx_emsg = "" ;
         this.pr_default = new DataStoreProvider(context, new pwfgsh__default(),
            new Object[][] {
                new Object[] {
               P00G82_A597WFSH
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV31Pgmname = "PWFGSH" ;
         AV31Pgmname = "PWFGSH" ;
         context.Gx_err = 0;
      }

      private short AV24WFError ;
      private short AV32GXLvl15 ;
      private short A678WFSHVal ;
      private int GX_INS146 ;
      private string AV25WFUsrCod ;
      private string AV31Pgmname ;
      private string AV26WFUsrSH ;
      private string scmdbuf ;
      private string A597WFSH ;
      private string A80WFUsrCod ;
      private string Gx_emsg ;
      private DateTime AV15now ;
      private DateTime A598WFSHConTime ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00G82_A597WFSH ;
      private string aP1_WFUsrSH ;
      private short aP2_WFError ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Holds the select and insert statements used by pwfgsh and binds their values.
   /// </summary>
   public class pwfgsh__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor 0 reads existing handles and cursor 1 inserts a new session; the indexes match the
      /// pr_default.execute calls.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

 /// <summary>
 /// Built once per process, so the schema prefix in the SQL is fixed at first use.
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
    if ( def == null )
    {
       Object[] prmP00G82;
       prmP00G82 = new Object[] {
       new Object[] {"@AV26WFUsrSH",SqlDbType.Char,100,0}
       } ;
       Object[] prmP00G83;
       prmP00G83 = new Object[] {
       new Object[] {"@WFSH",SqlDbType.Char,100,0} ,
       new Object[] {"@WFUsrCod",SqlDbType.Char,40,0} ,
       new Object[] {"@WFSHConTime",SqlDbType.DateTime,8,5} ,
       new Object[] {"@WFSHVal",SqlDbType.SmallInt,1,0}
       } ;
       // The select matches the handle exactly under NOLOCK and fetches at most one row at a time;
       // the insert writes all four session columns.
       def= new CursorDef[] {
           new CursorDef("P00G82", "SELECT [WFSH] FROM " + GXflowDBSchemaPrefix + "[WFSessions] WITH (NOLOCK) WHERE [WFSH] = @AV26WFUsrSH ORDER BY [WFSH] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G82,1, 0,false,true )
          ,new CursorDef("P00G83", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFSessions]([WFSH], [WFUsrCod], [WFSHConTime], [WFSHVal]) VALUES(@WFSH, @WFUsrCod, @WFSHConTime, @WFSHVal)", GxErrorMask.GX_NOMASK,prmP00G83)
       };
    }
 }

 /// <summary>
 /// Only cursor 0 returns data; the insert has no result columns, which matches its empty buffer
 /// set in initialize.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 100);
             return;
    }
 }

 /// <summary>
 /// Binds values in placeholder order; the connection time of the insert is bound as a datetime.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    switch ( cursor )
    {
          case 0 :
             stmt.SetParameter(1, (string)parms[0]);
             return;
          case 1 :
             stmt.SetParameter(1, (string)parms[0]);
             stmt.SetParameter(2, (string)parms[1]);
             stmt.SetParameterDatetime(3, (DateTime)parms[2]);
             stmt.SetParameter(4, (short)parms[3]);
             return;
    }
 }

 private static string _GXflowDataStore = null;
 private static string _GXflowDBSchema = null;
 private static string _GXFlowDeclareRI = null;
}

}
