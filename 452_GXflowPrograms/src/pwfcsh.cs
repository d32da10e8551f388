/*
 * Resolves a workflow session handle to a user code and an error code. pwfgetsession turns the
 * handle into a cached session item, which gives the user code and a timestamp. The user must then
 * pass pwfin, and the session must be younger than setting 1180 unless the user is WFADMINISTRATOR
 * or S111 finds a WFUsers row with account type "A". An error of 0 means the session is accepted.
 * Any non-zero result is written to the debug log and raised through pwffireerrorevent.
 * pwfcsh__default defines the single SQL cursor that S111 reads, and its results land in arrays
 * that initialize registers with the data store provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfcsh : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: it builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close the connections afterwards.
      /// </summary>
      public pwfcsh( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, and IsMain false leaves the connections open
      /// for the caller.
      /// </summary>
      public pwfcsh( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Both outputs are reset before running, so a reused instance never hands back the previous
      /// call's values. initialize must run before ExecutePrivate because it creates the cursor
      /// provider and the session item.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           out string aP1_WFUsrCod ,
                           out short aP2_WFError )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "" ;
         this.AV28WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      /// <summary>
      /// Runs execute but returns the error code and passes out only the user code; 0 means the
      /// session was accepted.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               out string aP1_WFUsrCod )
      {
         execute(aP0_WFUsrSH, out aP1_WFUsrCod, out aP2_WFError);
         return AV28WFError ;
      }

      /// <summary>
      /// Hands the run to the base class through SubmitImpl instead of calling initialize and
      /// ExecutePrivate here; the outputs are copied from the fields once it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 out string aP1_WFUsrCod ,
                                 out short aP2_WFError )
      {
         this.AV31WFUsrSH = aP0_WFUsrSH;
         this.AV30WFUsrCod = "" ;
         this.AV28WFError = 0 ;
         SubmitImpl();
         aP1_WFUsrCod=this.AV30WFUsrCod;
         aP2_WFError=this.AV28WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV28WFError = 9990 ;
         AV30WFUsrCod = "" ;
         AV16now = DateTimeUtil.Now( context) ;
         // A blank or all-spaces handle skips the lookup and leaves the user code empty, which
         // leads to error 9999 below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31WFUsrSH)) )
         {
            GXt_SdtWFSDTSessionCacheItem1 = AV36sessionCacheItem;
            // The session item goes through the GXt_ temporary and is copied back, so
            // AV36sessionCacheItem holds whatever pwfgetsession returned.
            new pwfgetsession(context ).execute( AV31WFUsrSH, out  GXt_SdtWFSDTSessionCacheItem1) ;
            AV36sessionCacheItem = GXt_SdtWFSDTSessionCacheItem1;
            AV30WFUsrCod = AV36sessionCacheItem.gxTpr_User;
            AV37sessionTime = AV36sessionCacheItem.gxTpr_Timestamp;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30WFUsrCod)) )
         {
            // A user code that pwfin rejects gets error 9996 without any timeout or database
            // check.
            if ( new pwfin(context).executeUdp( AV30WFUsrCod, false) )
            {
               GXt_int2 = AV38sessionTimeoutSetting;
               // Setting 1180 is added to the session timestamp with TAdd, which adds seconds.
               // With 600 and a timestamp of 10:00:00, calls before 10:10:00 pass, and later ones
               // go on to S111.
               new pwfgetsettingnumeric(context ).execute(  1180, out  GXt_int2) ;
               AV38sessionTimeoutSetting = GXt_int2;
               // WFADMINISTRATOR passes whatever the session's age. The comparison is strict, so a
               // call made exactly at timestamp plus setting counts as expired.
               if ( ( DateTimeUtil.TAdd( AV37sessionTime, (int)(AV38sessionTimeoutSetting)) > AV16now ) || ( StringUtil.StrCmp(AV30WFUsrCod, "WFADMINISTRATOR") == 0 ) )
               {
                  AV28WFError = 0 ;
               }
               else
               {
                  // For an expired session S111 looks the user up in WFUsers. Account type "A"
                  // keeps the user accepted; anything else clears the user code and sets 9990.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  if ( AV35check )
                  {
                     AV28WFError = 0 ;
                  }
                  else
                  {
                     // The user code is cleared so that the caller receives no identity together
                     // with error 9990.
                     AV30WFUsrCod = "" ;
                     AV28WFError = 9990 ;
                  }
               }
            }
            else
            {
               AV28WFError = 9996 ;
            }
         }
         else
         {
            AV28WFError = 9999 ;
         }
         // Every non-zero code ends here. Three debug lines go to GXFLOW.CONNECTION_MANAGER with
         // the handle, the session item as JSON and the code, and then the error event is fired;
         // for 9990 that event carries the already cleared user code.
         if ( AV28WFError > 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV39Pgmname+"(WFUsrSH: "+StringUtil.Trim( AV31WFUsrSH)+")", "GXFLOW.CONNECTION_MANAGER");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Session Data: "+AV36sessionCacheItem.ToJSonString(false, true), "GXFLOW.CONNECTION_MANAGER");
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV28WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
            new pwffireerrorevent(context ).execute(  "Workflow Server",  9,  AV28WFError,  AV30WFUsrCod) ;
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Reads the first WFUsers row whose code equals AV30WFUsrCod and sets AV35check when its
      /// account type is "A" or its code is WFADMINISTRATOR. With no matching row AV35check stays
      /// false.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV35check = false;
         /* Using cursor P00482 */
         pr_default.execute(0, new Object[] {AV30WFUsrCod});
         // Status 101 marks the cursor as exhausted, and the break means only the first fetched
         // row is examined.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults writes each fetched row into element 0 of these arrays, which are the
            // ones registered with the provider in initialize.
            A80WFUsrCod = P00482_A80WFUsrCod[0];
            A473WFUsrAccType = P00482_A473WFUsrAccType[0];
            if ( ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 ) || ( StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 ) )
            {
               AV35check = true;
            }
            break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Closes the open cursors, and closes the database connections only when this instance
      /// created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the working objects and the data store provider. The buffer arrays passed to the
      /// provider must stay the same objects that S111 reads, because getResults writes into them.
      /// </summary>
      public override void initialize( )
      {
         AV30WFUsrCod = "" ;
         AV16now = (DateTime)(DateTime.MinValue) ;
         AV36sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         GXt_SdtWFSDTSessionCacheItem1 = new SdtWFSDTSessionCacheItem(context);
         AV37sessionTime = (DateTime)(DateTime.MinValue) ;
         AV39Pgmname = "";
         P00482_A80WFUsrCod = new string[] {""} ;
         P00482_A473WFUsrAccType = new string[] {""} ;
         A80WFUsrCod = "";
         A473WFUsrAccType = "";
         pr_default = new DataStoreProvider(context, new pwfcsh__default(),
            new Object[][] {
                new Object[] {
               P00482_A80WFUsrCod, P00482_A473WFUsrAccType
               }
            }
         );
         // The program name becomes the prefix of the first debug log line.
         AV39Pgmname = "PWFCSH";
      }

      /// <summary>
      /// Configuration values are cached per process in static fields on first read. An absent key
      /// falls back to "Default" for the data store and to an empty string for the others.
      /// </summary>
      static private string _GXflowDataStore = null;
      static private string _GXflowDBSchema = null;
      static private string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a schema such as wf into the prefix "wf." for table names, or yields an empty string
      /// when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Result code: 0 when the session is accepted, otherwise 9990, 9996 or 9999.
      /// </summary>
      private short AV28WFError ;
      private long AV38sessionTimeoutSetting ;
      private long GXt_int2 ;
      private string AV39Pgmname ;
      private string A473WFUsrAccType ;
      private DateTime AV16now ;
      private DateTime AV37sessionTime ;
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 when the WFUsers row lets an expired session continue.
      /// </summary>
      private bool AV35check ;
      private string AV31WFUsrSH ;
      private string AV30WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTSessionCacheItem AV36sessionCacheItem ;
      private SdtWFSDTSessionCacheItem GXt_SdtWFSDTSessionCacheItem1 ;
      private IDataStoreProvider pr_default ;
      private string[] P00482_A80WFUsrCod ;
      private string[] P00482_A473WFUsrAccType ;
      private string aP1_WFUsrCod ;
      private short aP2_WFError ;
   }

   /// <summary>
   /// Data store helper for pwfcsh: it defines the single WFUsers cursor and maps its result
   /// columns into the caller's buffers.
   /// </summary>
   public class pwfcsh__default : DataStoreHelperBase, IDataStoreHelper
   {
      static private string _GXflowDataStore = null;
      static private string _GXflowDBSchema = null;
      static private string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Points the cursor at the data store named by the GXflowDataStore setting, the same one the
      /// procedure's constructors open as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the cursor definitions once into the static def array shared by all instances, so
      /// the schema prefix is fixed at that first build. The query reads the code and account type
      /// for one user code with NOLOCK and a 100-character NVarChar parameter.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00482;
            prmP00482 = new Object[] {
            new ParDef("@AV30WFUsrCod",GXType.NVarChar,100,40)
            };
            def = new CursorDef[] {
                new CursorDef("P00482", "SELECT [WFUsrCod], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV30WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00482,1, GxCacheFrequency.TIME_TO_TIME ,false,true)
            };
         }
      }

      /// <summary>
      /// Cursor 0 puts the user code in buf[0][0] and the one-character account type in buf[1][0];
      /// any other cursor number leaves the buffers untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
         }
      }

      /// <summary>
      /// Explicit interface member that forwards to the base class setParameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

}
