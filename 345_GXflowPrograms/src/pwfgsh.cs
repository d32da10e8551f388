/*
 * Issues a session handle for a workflow user. ExecutePrivate logs the call and then checks the
 * user code with pwfin's executeUdp. When that returns true, it builds the text
 * userCode@timestamp, encrypts it with Encrypt64 and looks the result up in WFSessions. A handle
 * not yet stored is inserted with the user code, a connection time and WFSHVal 1, and is then
 * passed to pwfupdatesessioncache. A handle already present is returned without any write. When
 * pwfin returns false, the handle stays empty and the error code is 9996.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTierADONetProvider;
using GeneXus.Data.ADONETProvider;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Application;
using GeneXus.IO;
using GeneXus.Mail;
using GeneXus.Search;
using GeneXus.Utils.Zip;
using GeneXus.HttpHandlerFactory;
using System.Xml.Serialization;
using System.Security;
using GeneXus;
using System.Data.Common;
using GXflow.Programs;
namespace GXflow.Programs {
   public class pwfgsh : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns its context, so cleanup closes the connections.
      /// </summary>
      public pwfgsh( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfgsh( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Read once from the configuration key GXflowDataStore, with "Default" when the key is
      /// absent, and cached in a static field.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Empty schema gives no prefix; a schema wf gives "wf.".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Both outputs are cleared before the run. A refused user therefore gets an empty handle
      /// with error 9996, and an accepted one gets error 0.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out string aP1_WFUsrSH ,
                           out short aP2_WFError )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV26WFUsrSH = "" ;
         this.AV24WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFUsrSH=this.AV26WFUsrSH;
         aP2_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Returns the error code and passes the handle through the out parameter. The third out slot
      /// is the aP2_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod,
                              out string aP1_WFUsrSH )
      {
         execute(aP0_WFUsrCod, out aP1_WFUsrSH, out aP2_WFError);
         return AV24WFError ;
      }

      /// <summary>
      /// Same inputs as execute, but the run goes through SubmitImpl, and both outputs are copied
      /// back after it returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod,
                                out string aP1_WFUsrSH ,
                                out short aP2_WFError )
      {
         this.AV25WFUsrCod = aP0_WFUsrCod;
         this.AV26WFUsrSH = "" ;
         this.AV24WFError = 0 ;
         SubmitImpl();
         aP1_WFUsrSH=this.AV26WFUsrSH;
         aP2_WFError=this.AV24WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Writes a debug entry such as PWFGSH(WFUsrCod: abc). AV29Pgmname is assigned at the end
         // of initialize, so initialize must run first.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV29Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV25WFUsrCod)+ ")", "GXFLOW.CONNECTION_MANAGER");
         AV24WFError = 0 ;
         // The branch depends only on the boolean that pwfin returns for the user code, with true
         // passed as its second argument.
         if ( new pwfin(context).executeUdp( AV25WFUsrCod, true) )
         {
            AV15now = DateTimeUtil.Now( context);
            // The handle text joins the trimmed user code and the current time. The time is
            // formatted with the language's date_fmt, and with a 12-hour clock when time_fmt is
            // "12".
            AV26WFUsrSH = StringUtil.Trim( AV25WFUsrCod) + "@" + context.localUtil.TToC( AV15now, 8, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
            // The encrypted form, not the plain user@time text, is what gets looked up, stored and
            // returned.
            AV26WFUsrSH = Encrypt64( StringUtil.Trim( AV26WFUsrSH), "<ENCRYPTION-KEY-32-HEX>");
            // Lookup flag: it stays 0 when no WFSessions row holds this handle and becomes 1 on
            // the first match.
            AV30GXLvl13 = 0;
            /* Using cursor P00G82 */
            pr_default.execute(0, new Object[] {AV26WFUsrSH});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A597WFSH = P00G82_A597WFSH[0];
               AV30GXLvl13 = 1;
               // One matching row is enough for the existence check, so the loop stops after the
               // first row.
               break;
            }
            pr_default.close(0);
            if ( AV30GXLvl13 == 0 )
            {
               // Insert path: the connection time re-reads the clock, so it can be slightly later
               // than the time embedded in the handle text.
               A597WFSH = AV26WFUsrSH;
               A80WFUsrCod = AV25WFUsrCod;
               AV15now = DateTimeUtil.Now( context);
               A598WFSHConTime = AV15now;
               A678WFSHVal = 1;
               /* Using cursor P00G83 */
               pr_default.execute(1, new Object[] {A597WFSH, A80WFUsrCod, A598WFSHConTime, A678WFSHVal});
               pr_default.close(1);
               // Marks the WFSessions table as updated in the smart cache provider right after the
               // insert.
               pr_default.SmartCacheProvider.SetUpdated("WFSessions");
               // The insert's outcome goes to context.Gx_err and Gx_emsg: status 1 sets error 1
               // with the GXM_noupdate message, and any other status clears both. AV24WFError is
               // left unchanged.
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
               // Runs only for a newly inserted handle and passes the same handle, user code and
               // connection time that were written.
               new pwfupdatesessioncache(context ).execute(  AV26WFUsrSH,  AV25WFUsrCod,  AV15now) ;
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Generated Session: "+StringUtil.Trim( AV26WFUsrSH), "GXFLOW.CONNECTION_MANAGER");
         }
         else
         {
            // Refused user: no session row is read or written, and AV26WFUsrSH keeps the empty
            // string set in execute.
            AV24WFError = 9996 ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV26WFUsrSH = "" ;
         AV29Pgmname = "" ;
         AV15now = DateTime.MinValue;
         P00G82_A597WFSH = new string[] {""} ;
         A597WFSH = "" ;
         A80WFUsrCod = "" ;
         A598WFSHConTime = (DateTime)(DateTime.MinValue);
         Gx_emsg = "" ;
         // Cursor 0 gets the handle buffer. Cursor 1 gets an empty buffer list because the insert
         // returns no columns.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgsh__default(),
            new Object[][] {
                new Object[] {
               P00G82_A597WFSH
               }
               , new Object[] {
               }
            }
         );
         AV29Pgmname = "PWFGSH";
      }

      private short AV24WFError ;
      private short AV30GXLvl13 ;
      private short A678WFSHVal ;
      private String AV29Pgmname ;
      private String Gx_emsg ;
      private DateTime AV15now ;
      private DateTime A598WFSHConTime ;
      private String AV25WFUsrCod ;
      private String AV26WFUsrSH ;
      private String A597WFSH ;
      private String A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00G82_A597WFSH ;
      private short aP2_WFError ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }

   /// <summary>
   /// Data access for pwfgsh: cursor 0 reads WFSessions by handle, and cursor 1 inserts a session
   /// row.
   /// </summary>
   public class pwfgsh__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into a static array shared by all instances, so the schema prefix is fixed
         // at the first call.
         if ( def == null )
         {
            Object[] prmP00G82;
            prmP00G82 = new Object[] {
            new ParDef("@AV26WFUsrSH",GXType.NVarChar,200,100)
            };
            Object[] prmP00G83;
            prmP00G83 = new Object[] {
            new ParDef("@WFSH",GXType.NVarChar,200,100) ,
            new ParDef("@WFUsrCod",GXType.NVarChar,100,40) ,
            new ParDef("@WFSHConTime",GXType.DateTime,8,5) ,
            new ParDef("@WFSHVal",GXType.Int16,1,0)
            };
            // Exact-match lookup on the handle with a buffer size of 1. The insert lists its four
            // columns in the order that the procedure passes its values.
            def= new CursorDef[] {
                new CursorDef("P00G82", "SELECT [WFSH] FROM " + GXflowDBSchemaPrefix + "[WFSessions] WITH (NOLOCK) WHERE [WFSH] = @AV26WFUsrSH ORDER BY [WFSH] ",false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G82,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00G83", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFSessions]([WFSH], [WFUsrCod], [WFSHConTime], [WFSHVal]) VALUES(@WFSH, @WFUsrCod, @WFSHConTime, @WFSHVal)", GxErrorMask.GX_NOMASK,prmP00G83)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the single handle column into buf[0] for the procedure's existence check.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  break;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
