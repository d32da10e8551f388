/*
 * Takes a session handle and returns the workflow user code tied to it, plus a numeric error code
 * that is 0 on success. ExecutePrivate fetches the cached session item through pwfgetsession and
 * checks the user with pwfin. It then compares the session timestamp plus a numeric setting
 * against the current time. Only when that window has passed does it call S111, which reads the
 * user's row through cursor P00482 defined in pwfcsh__default. Any nonzero result is logged under
 * GXFLOW.CONNECTION_MANAGER and raised through pwffireerrorevent before cleanup.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Core.genexus;
using GeneXus.Core.genexus.common;
using GeneXus.Services;
using GeneXus.Data.NTier;
using System;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using BasicElementsProcessor;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace GXflow.Programs {
   public class pwfcsh : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this program opened.
      /// </summary>
      public pwfcsh( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and because
      /// IsMain is false, cleanup leaves the caller's connections open.
      /// </summary>
      public pwfcsh( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      /// <summary>
      /// Resets both outputs, runs initialize before ExecutePrivate (which needs the session item
      /// and cursor buffers it creates), then copies results back. On 9999 or an expired session
      /// the returned code is empty, while on 9996 it still holds the code read from the session.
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
      /// Returns the error code directly; the user code still comes back through the out parameter,
      /// and the error out argument is written into the aP2_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               out string aP1_WFUsrCod )
      {
         execute(aP0_WFUsrSH, out aP1_WFUsrCod, out aP2_WFError);
         return AV28WFError ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate here.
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
         // Starts at 9990 so that any path not explicitly clearing the error reports failure.
         AV28WFError = 9990 ;
         AV30WFUsrCod = "" ;
         AV16now = DateTimeUtil.Now( context);
         // A handle that is empty after trailing spaces are trimmed skips the lookup, leaving the
         // user code empty, which gives 9999 below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31WFUsrSH)) )
         {
            // The session item goes through the GXt_ temporary because the out argument must be a
            // variable, which is then copied back into AV36sessionCacheItem.
            GXt_SdtWFSDTSessionCacheItem1 = AV36sessionCacheItem;
            new pwfgetsession(context ).execute( AV31WFUsrSH, out  GXt_SdtWFSDTSessionCacheItem1) ;
            AV36sessionCacheItem = GXt_SdtWFSDTSessionCacheItem1;
            AV30WFUsrCod = AV36sessionCacheItem.gxTpr_User;
            AV37sessionTime = AV36sessionCacheItem.gxTpr_Timestamp;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30WFUsrCod)) )
         {
            // Only a user for which pwfin returns true reaches the timeout check; otherwise the
            // result is 9996.
            if ( new pwfin(context).executeUdp( AV30WFUsrCod, false) )
            {
               // Reads numeric setting 1180 through an out argument, again via a temporary
               // preloaded with the current value.
               GXt_int2 = (long)(AV38sessionTimeoutSetting) ;
               new pwfgetsettingnumeric(context ).execute( 1180, out  GXt_int2) ;
               AV38sessionTimeoutSetting = (long)(GXt_int2) ;
               // The session passes when its timestamp advanced by the setting value is still
               // later than now. For example, a timestamp at 10:00 stays valid while now is before
               // 10:00 plus that amount. The code WFADMINISTRATOR passes without this comparison.
               if ( DateTimeUtil.TAdd( AV37sessionTime, (int)(AV38sessionTimeoutSetting)) > AV16now || StringUtil.StrCmp(AV30WFUsrCod, "WFADMINISTRATOR") == 0 )
               {
                  AV28WFError = 0 ;
               }
               else
               {
                  // After expiry, S111 decides: account type A or the administrator code still
                  // gives 0. Anything else, including a code with no row in WFUsers, clears the
                  // user code and gives 9990.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  if ( AV35check )
                  {
                     AV28WFError = 0 ;
                  }
                  else
                  {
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
         // Every failure path ends here: the handle, the session as JSON and the error are logged
         // at debug level. An error event is then fired with the user code, which is empty for
         // 9990 and 9999.
         if ( AV28WFError > 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV39Pgmname+"(WFUsrSH: "+StringUtil.Trim( AV31WFUsrSH)+")", (string)("GXFLOW.CONNECTION_MANAGER"));
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Session Data: "+AV36sessionCacheItem.ToJSonString(false, true), (string)("GXFLOW.CONNECTION_MANAGER"));
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV28WFError), 10, 0)), (string)("GXFLOW.CONNECTION_MANAGER"));
            new pwffireerrorevent(context ).execute(  "Workflow Server",  9,  AV28WFError,  AV30WFUsrCod) ;
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Looks up the user's row by code with cursor 0 and sets AV35check. Only the first row is
      /// inspected before the loop breaks, and with no row AV35check stays false.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV35check = false;
         /* Using cursor P00482 */
         pr_default.execute(0, new Object[] {AV30WFUsrCod});
         // The provider reports status 101 when the cursor has no more rows, which ends the loop
         // at once when no user matches.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00482_A80WFUsrCod[0] ;
            A473WFUsrAccType = P00482_A473WFUsrAccType[0] ;
            if ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 || StringUtil.StrCmp(A80WFUsrCod, "WFADMINISTRATOR") == 0 )
            {
               AV35check = true;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Closes this program's cursors, closes connections only when the program owns its context,
      /// then exits; ExecutePrivate calls it on both return paths.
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
      /// Creates empty values and the one-element buffers that cursor P00482 fills. Their order in
      /// the provider array must match the buf indexes used by pwfcsh__default.getResults. The
      /// program name set last is used as the prefix of the first debug log line.
      /// </summary>
      public override void initialize( )
      {
         AV30WFUsrCod = "" ;
         AV16now = (DateTime)(DateTime.MinValue) ;
         AV36sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
         GXt_SdtWFSDTSessionCacheItem1 = new SdtWFSDTSessionCacheItem(context);
         AV37sessionTime = (DateTime)(DateTime.MinValue) ;
         AV39Pgmname = "" ;
         P00482_A80WFUsrCod = new string[] {""} ;
         P00482_A473WFUsrAccType = new string[] {""} ;
         A80WFUsrCod = "" ;
         A473WFUsrAccType = "" ;
         pr_default = new DataStoreProvider(context, new pwfcsh__default(),
            new Object[][] {
                new Object[] {
               P00482_A80WFUsrCod, P00482_A473WFUsrAccType
               }
            }
         );
         /* GeneXus formulas. */
         AV39Pgmname = "PWFCSH";
      }

      /// <summary>
      /// Data store name from configuration key GXflowDataStore, read once and cached in a static
      /// field, falling back to Default when the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( GXflowDataStore_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi) )
                  GXflowDataStore_gxi = "Default";
            }
            return GXflowDataStore_gxi;
         }
      }

      /// <summary>
      /// Schema name from configuration key GXflowDBSchema, cached the same way and empty when not
      /// configured.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( GXflowDBSchema_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi) )
                  GXflowDBSchema_gxi = "";
            }
            return GXflowDBSchema_gxi;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( GXFlowDeclareRI_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi) )
                  GXFlowDeclareRI_gxi = "";
            }
            return GXFlowDeclareRI_gxi;
         }
      }

      /// <summary>
      /// Prefix placed before table names in SQL: a schema wf gives wf., so the query reads
      /// wf.[WFUsers]. An empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( this.GXflowDBSchema != String.Empty )
               return this.GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      /// <summary>
      /// Static caches shared by all instances of this class; null means the key has not been read
      /// yet.
      /// </summary>
      private static string GXflowDataStore_gxi = null;
      private static string GXflowDBSchema_gxi = null;
      private static string GXFlowDeclareRI_gxi = null;

      private short AV28WFError ;
      private long AV38sessionTimeoutSetting ;
      private long GXt_int2 ;
      private string AV39Pgmname ;
      private string A473WFUsrAccType ;
      private DateTime AV16now ;
      private DateTime AV37sessionTime ;
      private bool returnInSub ;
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
   /// Data store helper holding the SQL for pwfcsh; getDataStoreName points it at the configured
   /// GXflow data store.
   /// </summary>
   public class pwfcsh__default : DataStoreHelperBase, IDataStoreHelper
   {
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

      /// <summary>
      /// Builds the cursor definitions once into the static def, so the schema prefix is fixed at
      /// the first call for the life of the process. P00482 reads code and account type from
      /// WFUsers by code with NOLOCK and is marked for time-to-time caching.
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
                new CursorDef("P00482", "SELECT [WFUsrCod], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV30WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00482,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the fetched row into the buffers: column 1 as variable text into buf[0], and column
      /// 2 as a one-character string into buf[1].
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

      private string GXflowDataStore
      {
         get {
            if ( GXflowDataStore_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi) )
                  GXflowDataStore_gxi = "Default";
            }
            return GXflowDataStore_gxi;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( GXflowDBSchema_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi) )
                  GXflowDBSchema_gxi = "";
            }
            return GXflowDBSchema_gxi;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( GXFlowDeclareRI_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi) )
                  GXFlowDeclareRI_gxi = "";
            }
            return GXFlowDeclareRI_gxi;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( this.GXflowDBSchema != String.Empty )
               return this.GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string GXflowDataStore_gxi = null;
      private static string GXflowDBSchema_gxi = null;
      private static string GXFlowDeclareRI_gxi = null;
      private static CursorDef[] def ;
   }

}
