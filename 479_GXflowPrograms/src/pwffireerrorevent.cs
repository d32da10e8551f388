/*
 * Records a workflow error event and notifies the listeners registered for it. ExecutePrivate logs
 * the call and returns early unless event 1308 is enabled. It then resolves the acting user from
 * the argument or a cookie, inserts a WFEvents row of type 10 through the helper's cursor 0, and
 * reads back its generated id. Next it walks cursor 1, the listeners of type 10 with scope 1,
 * handing each listener's application and the new event id to pwfcalllistener. The companion
 * pwffireerrorevent__default class holds the SQL and maps fetched columns into the one-element
 * buffers created in initialize.
 */
namespace GXflow.Programs {
   using System ;
   using GeneXus.Application ;
   using GeneXus.Definitions ;
   using System.Web;
   using GeneXus.Utils ;
   using GeneXus.Data ;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls ;
   using GeneXus.Http;
   using System.Web.UI;
   using System.Xml.Serialization;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Security;
   using GeneXus.Procedure;
   using GeneXus.Configuration;
   [XmlSerializerFormat]
   public class pwffireerrorevent : GXProcedure
   {
      /// <summary>
      /// Cached from configuration on first read, "Default" when unset; names the store the
      /// constructors open as dsDefault and the helper reports as its data store.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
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
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// An empty schema gives no prefix; otherwise the schema plus a dot is put before each table
      /// name.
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
      /// Standalone constructor: builds its own context, loads data stores and sets IsMain so
      /// cleanup closes the connections; it also resolves the GAM store and the configured GXflow
      /// store.
      /// </summary>
      public pwffireerrorevent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, closing connections is left to the caller.
      /// </summary>
      public pwffireerrorevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// initialize must run first because it creates the result buffers and the DataStoreProvider
      /// that ExecutePrivate uses.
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
      /// Stores the same arguments but hands the run to SubmitImpl instead of calling initialize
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
         // Debug entry on the GXFLOW.API channel; target and error are formatted as integers, so
         // target 3 and error 15 appear as 3 and 15, and the spare placeholders are filled with
         // empty strings.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( context.GetMessage( "%1 (WFEvnSource: %2, WFEvnTarget: %3, WFError: %4, WFUsrCod: %5)", ""), AV21Pgmname, AV17WFEvnSource, StringUtil.LTrimStr( (decimal)(AV18WFEvnTarget), 2, 0), StringUtil.LTrimStr( (decimal)(AV10WFError), 4, 0), AV15parmWFEvnUser, "", "", "", ""), "GXFLOW.API");
         // When event 1308 is not enabled, no row is written and no listener runs; cleanup is
         // still called before returning.
         if ( ! new pwfisenabledevent(context).executeUdp(  1308) )
         {
            cleanup();
            return  ;
         }
         // A blank or whitespace-only user argument falls back to the value of the GXFlowUsrCod
         // cookie.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV15parmWFEvnUser)) )
         {
            AV20WFEvnUser = context.GetCookie( "GXFlowUsrCod");
         }
         else
         {
            AV20WFEvnUser = AV15parmWFEvnUser;
         }
         // Type 10 is also the literal the listener query filters on, so the inserted event and
         // the notified listeners share it.
         A315WFEvnType = 10;
         A307WFEvnTime = DateTimeUtil.Now( context);
         A305WFEvnSource = AV17WFEvnSource;
         A306WFEvnTarType = AV18WFEvnTarget;
         // The error number is stored as text: Str with width 10 pads it and Trim removes the
         // padding, so error 404 becomes "404".
         A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0));
         A308WFEvnUser = AV20WFEvnUser;
         /* Using cursor P008T2 */
         pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
         A302WFEvnId = P008T2_A302WFEvnId[0];
         pr_default.close(0);
         // Marks WFEvents as changed in the smart cache so cached reads of that table are not
         // reused.
         pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
         // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; otherwise the
         // error state is cleared. Listeners are notified in both cases, using the id held in the
         // buffer.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV14WFEvnId = A302WFEvnId;
         /* Using cursor P008T3 */
         pr_default.execute(1);
         // Status 101 marks the end of the result set; each readNext refills the P008T3 buffers
         // with the next listener row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A312WFEvnLisScope = P008T3_A312WFEvnLisScope[0];
            A315WFEvnType = P008T3_A315WFEvnType[0];
            A314WFEvnLisApp = P008T3_A314WFEvnLisApp[0];
            A313WFEvnLisArg = P008T3_A313WFEvnLisArg[0];
            // Both arguments are passed by ref, so any change pwfcalllistener makes to AV14WFEvnId
            // carries into the call for the next listener.
            new pwfcalllistener(context ).execute(  ref  A314WFEvnLisApp,  ref  AV14WFEvnId) ;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
      /// Resets state and builds the DataStoreProvider; each cursor's buffer arrays are listed in
      /// the order getResults writes them and have one element, so they hold only the current row.
      /// </summary>
      public override void initialize( )
      {
         AV21Pgmname = "";
         AV20WFEvnUser = "";
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         A305WFEvnSource = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         P008T2_A302WFEvnId = new long[1] ;
         Gx_emsg = "";
         P008T3_A312WFEvnLisScope = new short[1] ;
         P008T3_A315WFEvnType = new short[1] ;
         P008T3_A314WFEvnLisApp = new string[] {""} ;
         P008T3_A313WFEvnLisArg = new string[] {""} ;
         A314WFEvnLisApp = "";
         A313WFEvnLisArg = "";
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
         /* GeneXus formulas. */
         AV21Pgmname = "PWFFireErrorEvent";
         // Program name that prefixes the debug log entry.
         AV21Pgmname = "PWFFireErrorEvent";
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
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P008T2_A302WFEvnId ;
      private short[] P008T3_A312WFEvnLisScope ;
      private short[] P008T3_A315WFEvnType ;
      private string[] P008T3_A314WFEvnLisApp ;
      private string[] P008T3_A313WFEvnLisArg ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// SQL, parameter layouts and column mapping for the two cursors used above; cursor numbers are
   /// positions in getCursors and def.
   /// </summary>
   public class pwffireerrorevent__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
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
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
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

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and shared across instances, so the schema prefix from the first build stays in
    /// the SQL.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Order matches the VALUES list; WFEvnUser is variable-length up to 100 characters and
          // WFEvnArg fixed at 30.
          Object[] prmP008T2;
          prmP008T2 = new Object[] {
          new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
          new ParDef("@WFEvnType",GXType.Int16,2,0) ,
          new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
          new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
          new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
          new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
          };
          // No parameters: the type 10 and scope 1 filters are literals in the SQL.
          Object[] prmP008T3;
          prmP008T3 = new Object[] {
          };
          // Cursor 0 is a ForEachCursor although it inserts, because its trailing SCOPE_IDENTITY
          // select returns one row holding the new id. Cursor 1 orders listeners by type, scope,
          // argument and application, which fixes the order in which they are called.
          def= new CursorDef[] {
              new CursorDef("P008T2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this, prmP008T2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P008T3", "SELECT [WFEvnLisScope], [WFEvnType], [WFEvnLisApp], [WFEvnLisArg] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE [WFEvnType] = 10 and [WFEvnLisScope] = 1 ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP008T3,100, GxCacheFrequency.HARDLY_EVER ,true,false )
          };
       }
    }

    /// <summary>
    /// Case 0 reads the new id; case 1 fills the four listener buffers in the order allocated in
    /// initialize, with the application name up to 254 and the argument up to 30 characters.
    /// </summary>
    public void getResults( int cursor ,
                           IFieldGetter rslt ,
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
    /// Binding is left to the base class, which uses the ParDef lists in def.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

    /// <summary>
    /// Static caches for the settings; null means the value has not been read yet.
    /// </summary>
    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
