/*
 * Records an error event in the WFEvents table and then notifies the listeners registered for that
 * event type. ExecutePrivate logs the call and stops early when event code 1308 is reported
 * disabled. Otherwise it takes the user from the argument or from the GXFlowUsrCod cookie, inserts
 * the row through cursor P008T2 and reads back its identity, then walks cursor P008T3 and hands
 * that id to pwfcalllistener for each listener row. The nested __default helper supplies the SQL,
 * the parameter definitions and the column mapping for both cursors, and it shares buffer arrays
 * with the procedure whose positions must stay in step. initialize must run before ExecutePrivate
 * because it creates the data store provider.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;

namespace GXflow.Programs
{
   public class pwffireerrorevent : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwffireerrorevent( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pwffireerrorevent( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs synchronously. initialize has to come before ExecutePrivate because it creates
      /// pr_default and the buffers both cursors fill.
      /// </summary>
      public void execute( string aP0_WFEvnSource ,
                           short aP1_WFEvnTarget ,
                           short aP2_WFError ,
                           string aP3_parmWFEvnUser )
      {
         this.AV17WFEvnSource = aP0_WFEvnSource;
         this.AV18WFEvnTarget = aP1_WFEvnTarget;
         this.AV10WFError = aP2_WFError;
         this.AV15parmWFEvnUser = aP3_parmWFEvnUser;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same four arguments but hands off to SubmitImpl instead of calling initialize
      /// and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_WFEvnSource ,
                                 short aP1_WFEvnTarget ,
                                 short aP2_WFError ,
                                 string aP3_parmWFEvnUser )
      {
         this.AV17WFEvnSource = aP0_WFEvnSource;
         this.AV18WFEvnTarget = aP1_WFEvnTarget;
         this.AV10WFError = aP2_WFError;
         this.AV15parmWFEvnUser = aP3_parmWFEvnUser;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Logs every call, including calls that stop at the enabled check below. The target is
         // formatted to at most two digits and the error to at most four.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( context.GetMessage( "%1 (WFEvnSource: %2, WFEvnTarget: %3, WFError: %4, WFUsrCod: %5)", ""), AV21Pgmname, AV17WFEvnSource, StringUtil.LTrimStr( (decimal)(AV18WFEvnTarget), 2, 0), StringUtil.LTrimStr( (decimal)(AV10WFError), 4, 0), AV15parmWFEvnUser, "", "", "", ""), "GXFLOW.API");
         // When event code 1308 is reported disabled, no row is written and no listener runs, but
         // cleanup still runs before returning.
         if ( ! new pwfisenabledevent(context).executeUdp( 1308 ) )
         {
            cleanup();
            return  ;
         }
         // RTrim makes a user argument of only spaces count as empty, so in that case the
         // GXFlowUsrCod cookie is used instead.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15parmWFEvnUser)) )
         {
            AV20WFEvnUser = context.GetCookie( "GXFlowUsrCod");
         }
         else
         {
            AV20WFEvnUser = AV15parmWFEvnUser;
         }
         // Fills the columns in the order the P008T2 parameter list expects. The type is fixed at
         // 10, the same value cursor P008T3 uses to filter listeners.
         A315WFEvnType = 10;
         A307WFEvnTime = DateTimeUtil.Now( context);
         A305WFEvnSource = AV17WFEvnSource;
         A306WFEvnTarType = AV18WFEvnTarget;
         // The error number is stored as trimmed text, so error 42 becomes the argument "42". The
         // parameter for this column allows 30 characters.
         A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
         A308WFEvnUser = AV20WFEvnUser;
         /* Using cursor P008T2 */
         pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
         // The insert statement ends with SELECT SCOPE_IDENTITY(), and getResults puts that value
         // into the single-slot buffer read here.
         A302WFEvnId = P008T2_A302WFEvnId[0];
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated( "WFEvents") ;
         // Insert status 1 sets Gx_err to 1 with the GXM_noupdate message, and any other status
         // clears both. The id above has already been read in either case.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Kept in a separate variable because pwfcalllistener takes the id by ref.
         AV14WFEvnId = A302WFEvnId;
         /* Using cursor P008T3 */
         pr_default.execute(1);
         // Reads listener rows until the cursor status becomes 101. When there are no listener
         // rows, the body never runs.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A312WFEvnLisScope = P008T3_A312WFEvnLisScope[0];
            A315WFEvnType = P008T3_A315WFEvnType[0];
            A314WFEvnLisApp = P008T3_A314WFEvnLisApp[0];
            A313WFEvnLisArg = P008T3_A313WFEvnLisArg[0];
            // Both arguments are passed by ref. A314WFEvnLisApp is reloaded from the next row, but
            // AV14WFEvnId is not, so any change the callee makes to it carries into later calls.
            new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this instance created the context,
      /// then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV21Pgmname = "";
         AV20WFEvnUser = "";
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         A305WFEvnSource = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         // These single-slot arrays act as row buffers: the provider fills slot 0 for the current
         // row. Their order here must match the buf indexes in getResults.
         P008T2_A302WFEvnId = new long[1] ;
         Gx_emsg = "";
         P008T3_A312WFEvnLisScope = new short[1] ;
         P008T3_A315WFEvnType = new short[1] ;
         P008T3_A314WFEvnLisApp = new string[] {""} ;
         P008T3_A313WFEvnLisArg = new string[] {""} ;
         A314WFEvnLisApp = "";
         A313WFEvnLisArg = "";
         // Pairs the helper, which owns the SQL and parameters, with one buffer group per cursor.
         // Group 0 serves P008T2 and group 1 serves P008T3, matching the order in getCursors.
         pr_default = new DataStoreProvider(context, new pwffireerrorevent__default(),
            new Object[][] {
                new Object[] {
               P008T2_A302WFEvnId
               }
               , new Object[] {
               P008T3_A312WFEvnLisScope, P008T3_A315WFEvnType, P008T3_A314WFEvnLisApp, P008T3_A313WFEvnLisArg
               }
            }
         );
         /* GeneXus formulas */
         AV21Pgmname = "PWFFireErrorEvent";
      }

      /// <summary>
      /// Config values are cached in static fields on first use, so each is read once per process.
      /// A missing GXflowDataStore setting falls back to "Default".
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )  {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )  {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )  {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the schema followed by a dot, for example "wf." for schema wf, or an empty string
      /// when no schema is set. It is placed in front of the table names in the SQL.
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

      private short AV18WFEvnTarget ;
      private short AV10WFError ;
      private short A315WFEvnType ;
      private short A306WFEvnTarType ;
      private short A312WFEvnLisScope ;
      private int GX_INS91 ;
      private long A302WFEvnId ;
      private long AV14WFEvnId ;
      private string AV17WFEvnSource ;
      private string AV21Pgmname ;
      private string A305WFEvnSource ;
      private string A303WFEvnArg ;
      private string Gx_emsg ;
      private string A314WFEvnLisApp ;
      private string A313WFEvnLisArg ;
      private DateTime A307WFEvnTime ;
      private string AV15parmWFEvnUser ;
      private string AV20WFEvnUser ;
      private string A308WFEvnUser ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P008T2_A302WFEvnId ;
      private short[] P008T3_A312WFEvnLisScope ;
      private short[] P008T3_A315WFEvnType ;
      private string[] P008T3_A314WFEvnLisApp ;
      private string[] P008T3_A313WFEvnLisArg ;
   }

   /// <summary>
   /// Supplies the cursor definitions, the parameter binding and the result reading that pr_default
   /// uses for this procedure's two statements.
   /// </summary>
   public class pwffireerrorevent__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )  {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )  {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )  {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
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

      /// <summary>
      /// The positions here are the cursor numbers that ExecutePrivate and getResults use: 0 is the
      /// insert and 1 is the listener query.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
        // The definitions are built once and kept in a static field, so the schema prefix is fixed
        // into the SQL text on first use.
        if ( def == null )
        {
         Object[] prmP008T2;
         // The parameter order matches the object array passed to pr_default.execute(0). The sizes
         // cap the source at 40 characters, the argument at 30 and the user at 100.
         prmP008T2 = new Object[] {
         new GeneXus.Data.ADO.ParDef("@WFEvnTime",GeneXus.Data.GXType.DateTime,8,5) ,
         new GeneXus.Data.ADO.ParDef("@WFEvnType",GeneXus.Data.GXType.Int16,2,0) ,
         new GeneXus.Data.ADO.ParDef("@WFEvnSource",GeneXus.Data.GXType.NVarChar,40,0) ,
         new GeneXus.Data.ADO.ParDef("@WFEvnTarType",GeneXus.Data.GXType.Int16,2,0) ,
         new GeneXus.Data.ADO.ParDef("@WFEvnArg",GeneXus.Data.GXType.NVarChar,30,0) ,
         new GeneXus.Data.ADO.ParDef("@WFEvnUser",GeneXus.Data.GXType.Char,100,40)
         };
         Object[] prmP008T3;
         prmP008T3 = new Object[] {
         };
         // The listener query takes no parameters. Its filter of type 10 and scope 1, and its
         // ordering by argument and then application, set which listeners are called and in what
         // order.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P008T2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK, false, this,prmP008T2,1, GxCacheFrequency.OFF ,true,true )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P008T3", "SELECT [WFEvnLisScope], [WFEvnType], [WFEvnLisApp], [WFEvnLisArg] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE [WFEvnType] = 10 and [WFEvnLisScope] = 1 ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008T3,100, GxCacheFrequency.HARDLY_EVER ,true,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row into slot 0 of each buffer registered for the cursor. For cursor 1 the
   /// application name is read up to 254 characters and the argument up to 30.
   /// </summary>
   public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
   {
      switch ( cursor )
      {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  return;
      }
   }

      /// <summary>
      /// Leaves binding to the base class, which works from the ParDef list given to each cursor.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                   GeneXus.Data.NTier.IFieldSetter stmt ,
                                   Object[] parms )
      {
         base.setParameters( cursor, stmt, parms );
      }

   }

}
