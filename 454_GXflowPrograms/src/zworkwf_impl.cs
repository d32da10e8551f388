/*
 * Holds three workflow procedures that share one lifecycle. The parameterless constructor creates
 * and owns a context; the other borrows the caller's. execute copies arguments into fields, runs
 * initialize and ExecutePrivate, then copies results to out parameters. cleanup closes cursors,
 * closes connections only for the owning instance, and exits. pwfdelrst hands a restriction code
 * to another procedure and then calls pwfcommit with the returned error. pwfdtomgetusrbyname finds
 * the code of an active, non-internal user by name and sets error 603 if none matches.
 * pwfdtpisetcreator writes an instance's owner and calls pwfcommit.
 */
using GeneXus.Utils;using GeneXus.Resources;using GeneXus;using System;using System.Data;using System.Diagnostics;
using GeneXus.Application;using GeneXus.Configuration;using GeneXus.Data;using GeneXus.Data.ADO;using GeneXus.Data.NTier;using GeneXus.Data.NTier.ADO;using GeneXus.Procedure;
namespace GXflow.Programs {
public class pwfdelrst : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context and loads the data stores. IsMain makes cleanup
   /// close the connections this context opened.
   /// </summary>
   public pwfdelrst( )
   {
      context = (IGxContext)(new GxContext());
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }

   /// <summary>
   /// Used when another procedure calls this one: it shares that caller's context, so cleanup
   /// leaves the caller's connections open.
   /// </summary>
   public pwfdelrst( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// The error starts at 0 and is replaced by the delegated call's result. It is read back after
   /// ExecutePrivate, which has already run cleanup.
   /// </summary>
   public void execute( string aP0_WFUsrSH ,
                        string aP1_WFRstCod ,
                        out short aP2_WFError )
   {
      this.AV10WFUsrSH = aP0_WFUsrSH;
      this.AV12WFRstCod = aP1_WFRstCod;
      this.AV13WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP2_WFError=this.AV13WFError;
   }

   /// <summary>
   /// Returns the error code instead of using an out parameter. The aP2_WFError field only receives
   /// execute's out value here.
   /// </summary>
   public short executeUdp( string aP0_WFUsrSH ,
                            string aP1_WFRstCod )
   {
      execute(aP0_WFUsrSH, aP1_WFRstCod, out aP2_WFError);
      return AV13WFError ;
   }

   /// <summary>
   /// Sets the same fields as execute but goes through SubmitImpl without calling initialize. The
   /// error is copied from the field as it stands when SubmitImpl returns.
   /// </summary>
   public void executeSubmit( string aP0_WFUsrSH ,
                              string aP1_WFRstCod ,
                              out short aP2_WFError )
   {
      this.AV10WFUsrSH = aP0_WFUsrSH;
      this.AV12WFRstCod = aP1_WFRstCod;
      this.AV13WFError = 0 ;
      SubmitImpl();
      aP2_WFError=this.AV13WFError;
   }

   protected override void ExecutePrivate( )
   {
      // GXt_int1 receives the delegated call's out value before it is copied to the error field.
      // The preset from AV13WFError is always overwritten, because out parameters must be
      // assigned.
      GXt_int1 = AV13WFError ;
      new pwfinternaldeleteorganizationalunitdefinition(context ).execute(  AV12WFRstCod, out  GXt_int1) ;
      AV13WFError = GXt_int1 ;
      // pwfcommit is called on every path, with the error code from the previous step as its
      // argument.
      new pwfcommit(context ).execute(  AV13WFError) ;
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
   }

   private short AV13WFError ;
   private short GXt_int1 ;
   private string AV10WFUsrSH ;
   private string AV12WFRstCod ;
   private short aP2_WFError ;
   /// <summary>
   /// Same lazily cached configuration reads as in the cursor helper classes. Each class keeps its
   /// own static copies, read on its own first access.
   /// </summary>
   private static string _GXflowDataStore = null;
   private String GXflowDataStore
   {
     get {
       if ( _GXflowDataStore == null ) {
          if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             _GXflowDataStore = "Default";
       }
       return _GXflowDataStore;
     }
   }
   private static string _GXflowDBSchema = null;
   private String GXflowDBSchema
   {
     get {
       if ( _GXflowDBSchema == null ) {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             _GXflowDBSchema = "";
       }
       return _GXflowDBSchema;
     }
   }
   private static string _GXFlowDeclareRI = null;
   private String GXFlowDeclareRI
   {
     get {
       if ( _GXFlowDeclareRI == null ) {
          if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             _GXFlowDeclareRI = "";
       }
       return _GXFlowDeclareRI;
     }
   }
   private String GXflowDBSchemaPrefix
   {
     get
     {
       if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
     }
   }

}
public class pwfdtomgetusrbyname : GXProcedure
{
   public pwfdtomgetusrbyname( )
   {
      context = (IGxContext)(new GxContext());
      DataStoreUtil.LoadDataStores( context);
      // Both stores are fetched at construction. GXflowDataStore selects the configured store
      // name, or "Default" if none is set.
      dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }

   public pwfdtomgetusrbyname( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// Outputs start as an empty code and error 0, so when a user is found the error stays 0.
   /// </summary>
   public void execute( string aP0_WFSH ,
                        string aP1_WFUsrName ,
                        out string aP2_UsrCod ,
                        out short aP3_WFError )
   {
      this.AV11WFSH = aP0_WFSH;
      this.AV13WFUsrName = aP1_WFUsrName;
      this.AV17UsrCod = "" ;
      this.AV10WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP2_UsrCod=this.AV17UsrCod;
      aP3_WFError=this.AV10WFError;
   }

   public short executeUdp( string aP0_WFSH ,
                            string aP1_WFUsrName ,
                            out string aP2_UsrCod )
   {
      execute(aP0_WFSH, aP1_WFUsrName, out aP2_UsrCod, out aP3_WFError);
      return AV10WFError ;
   }

   public void executeSubmit( string aP0_WFSH ,
                              string aP1_WFUsrName ,
                              out string aP2_UsrCod ,
                              out short aP3_WFError )
   {
      this.AV11WFSH = aP0_WFSH;
      this.AV13WFUsrName = aP1_WFUsrName;
      this.AV17UsrCod = "" ;
      this.AV10WFError = 0 ;
      SubmitImpl();
      aP2_UsrCod=this.AV17UsrCod;
      aP3_WFError=this.AV10WFError;
   }

   protected override void ExecutePrivate( )
   {
      // AV18GXLvl11 records whether any row was read. It stays 0 when no user matches.
      AV18GXLvl11 = 0;
      /* Using cursor P006B2 */
      pr_default.execute(0, new Object[] {AV13WFUsrName});
      // The name is the only query parameter, and the query is TOP 1, so this loop body runs at
      // most once.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Values arrive in the P006B2 buffers, which getResults fills at element 0 for the
         // current row.
         A240WFUsrName = P006B2_A240WFUsrName[0];
         A480WFUsrDel = P006B2_A480WFUsrDel[0];
         A479WFUsrInternal = P006B2_A479WFUsrInternal[0];
         A80WFUsrCod = P006B2_A80WFUsrCod[0];
         AV18GXLvl11 = 1;
         AV17UsrCod = A80WFUsrCod;
         // Leaves after the first row, whatever further status the cursor would report.
         if (true) break;
      }
      // The cursor is closed on both the found and the not-found path, before the result is
      // decided.
      pr_default.close(0);
      // Example: a name that matches only a deleted or internal user reads no row, so the code is
      // cleared and the error becomes 603.
      if ( AV18GXLvl11 == 0 )
      {
         AV17UsrCod = "";
         AV10WFError = 603;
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

   /// <summary>
   /// Creates one-element buffers and gives them to the provider in the order getResults writes
   /// buf[0..3]. That order must follow the SELECT's column list: name, deleted flag, internal
   /// flag, code.
   /// </summary>
   public override void initialize( )
   {
      AV17UsrCod = "";
      P006B2_A240WFUsrName = new string[] {""} ;
      P006B2_A480WFUsrDel = new short[1] ;
      P006B2_A479WFUsrInternal = new short[1] ;
      P006B2_A80WFUsrCod = new string[] {""} ;
      A240WFUsrName = "";
      A80WFUsrCod = "";
      /* Object Property */
      pr_default = new DataStoreProvider(context, new pwfdtomgetusrbyname__default(),
         new Object[][] {
             new Object[] {
            P006B2_A240WFUsrName, P006B2_A480WFUsrDel, P006B2_A479WFUsrInternal, P006B2_A80WFUsrCod
            }
         }
      );
   }

   private short AV10WFError ;
   private short AV18GXLvl11 ;
   private short A480WFUsrDel ;
   private short A479WFUsrInternal ;
   private string AV11WFSH ;
   private string AV13WFUsrName ;
   private string AV17UsrCod ;
   private string A240WFUsrName ;
   private string A80WFUsrCod ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P006B2_A240WFUsrName ;
   private short[] P006B2_A480WFUsrDel ;
   private short[] P006B2_A479WFUsrInternal ;
   private string[] P006B2_A80WFUsrCod ;
   private string aP2_UsrCod ;
   private short aP3_WFError ;
   private static string _GXflowDataStore = null;
   private String GXflowDataStore
   {
     get {
       if ( _GXflowDataStore == null ) {
          if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             _GXflowDataStore = "Default";
       }
       return _GXflowDataStore;
     }
   }
   private static string _GXflowDBSchema = null;
   private String GXflowDBSchema
   {
     get {
       if ( _GXflowDBSchema == null ) {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             _GXflowDBSchema = "";
       }
       return _GXflowDBSchema;
     }
   }
   private static string _GXFlowDeclareRI = null;
   private String GXFlowDeclareRI
   {
     get {
       if ( _GXFlowDeclareRI == null ) {
          if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             _GXFlowDeclareRI = "";
       }
       return _GXFlowDeclareRI;
     }
   }
   private String GXflowDBSchemaPrefix
   {
     get
     {
       if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
     }
   }

}
public class pwfdtomgetusrbyname__default : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def ;
   static private string _GXflowDataStore = null;
   private String GXflowDataStore
   {
     get {
       if ( _GXflowDataStore == null ) {
          if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             _GXflowDataStore = "Default";
       }
       return _GXflowDataStore;
     }
   }
   static private string _GXflowDBSchema = null;
   private String GXflowDBSchema
   {
     get {
       if ( _GXflowDBSchema == null ) {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             _GXflowDBSchema = "";
       }
       return _GXflowDBSchema;
     }
   }
   static private string _GXFlowDeclareRI = null;
   private String GXFlowDeclareRI
   {
     get {
       if ( _GXFlowDeclareRI == null ) {
          if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             _GXFlowDeclareRI = "";
       }
       return _GXFlowDeclareRI;
     }
   }
   private String GXflowDBSchemaPrefix
   {
     get
     {
       if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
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
    };
  }

  private void cursorDefinitions( )
  {
    if ( def == null )
    {
      Object[] prmP006B2;
      prmP006B2 = new Object[] {
      new ParDef("@AV13WFUsrName",GXType.NVarChar,254,0)
      };
      // Read with NOLOCK, and only rows whose deleted and internal flags are both 0 qualify. Uses
      // TIME_TO_TIME cache frequency.
      def= new CursorDef[] {
          new CursorDef("P006B2", "SELECT TOP 1 [WFUsrName], [WFUsrDel], [WFUsrInternal], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrDel] = 0 and [WFUsrInternal] = 0) AND ([WFUsrName] = @AV13WFUsrName) ORDER BY [WFUsrDel], [WFUsrInternal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006B2,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
      };
    }
  }

  /// <summary>
  /// Copies the single cursor's four columns by position into buf, which is the buffer list given
  /// in pwfdtomgetusrbyname.initialize.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
    switch ( cursor )
    {
          case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
    }
  }

}
public class pwfdtpisetcreator : GXProcedure
{
   public pwfdtpisetcreator( )
   {
      context = (IGxContext)(new GxContext());
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }

   public pwfdtpisetcreator( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// Has no out parameters. The instance id and the new owner are kept in fields that
   /// ExecutePrivate passes to the UPDATE.
   /// </summary>
   public void execute( long aP0_WFInsPrcId ,
                        string aP1_WFInsPrcOwn )
   {
      this.A242WFInsPrcId = aP0_WFInsPrcId;
      this.AV9WFInsPrcOwn = aP1_WFInsPrcOwn;
      initialize();
      ExecutePrivate();
   }

   public void executeSubmit( long aP0_WFInsPrcId ,
                              string aP1_WFInsPrcOwn )
   {
      this.A242WFInsPrcId = aP0_WFInsPrcId;
      this.AV9WFInsPrcOwn = aP1_WFInsPrcOwn;
      SubmitImpl();
   }

   protected override void ExecutePrivate( )
   {
      /* Using cursor P002Y2 */
      pr_default.execute(0, new Object[] {AV9WFInsPrcOwn, A242WFInsPrcId});
      pr_default.close(0);
      // Marks WFInstPrc as updated in the provider's smart cache, after the write.
      pr_default.SmartCacheProvider.SetUpdated("WFInstPrc") ;
      // pwfcommit is called with 0 on every run, including when the id matches no row.
      new pwfcommit(context ).execute(  0) ;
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

   /// <summary>
   /// The only cursor is an UPDATE, so no result buffers are passed and the inner array is empty.
   /// </summary>
   public override void initialize( )
   {
      A255WFInsPrcOwn = "";
      /* Object Property */
      pr_default = new DataStoreProvider(context, new pwfdtpisetcreator__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
   }

   private long A242WFInsPrcId ;
   private string AV9WFInsPrcOwn ;
   private string A255WFInsPrcOwn ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private static string _GXflowDataStore = null;
   private String GXflowDataStore
   {
     get {
       if ( _GXflowDataStore == null ) {
          if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             _GXflowDataStore = "Default";
       }
       return _GXflowDataStore;
     }
   }
   private static string _GXflowDBSchema = null;
   private String GXflowDBSchema
   {
     get {
       if ( _GXflowDBSchema == null ) {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             _GXflowDBSchema = "";
       }
       return _GXflowDBSchema;
     }
   }
   private static string _GXFlowDeclareRI = null;
   private String GXFlowDeclareRI
   {
     get {
       if ( _GXFlowDeclareRI == null ) {
          if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             _GXFlowDeclareRI = "";
       }
       return _GXFlowDeclareRI;
     }
   }
   private String GXflowDBSchemaPrefix
   {
     get
     {
       if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
     }
   }

}
public class pwfdtpisetcreator__default : DataStoreHelperBase, IDataStoreHelper
{
   private static CursorDef[] def ;
   static private string _GXflowDataStore = null;
   private String GXflowDataStore
   {
     get {
       if ( _GXflowDataStore == null ) {
          if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             _GXflowDataStore = "Default";
       }
       return _GXflowDataStore;
     }
   }
   static private string _GXflowDBSchema = null;
   private String GXflowDBSchema
   {
     get {
       if ( _GXflowDBSchema == null ) {
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             _GXflowDBSchema = "";
       }
       return _GXflowDBSchema;
     }
   }
   static private string _GXFlowDeclareRI = null;
   private String GXFlowDeclareRI
   {
     get {
       if ( _GXFlowDeclareRI == null ) {
          if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             _GXFlowDeclareRI = "";
       }
       return _GXFlowDeclareRI;
     }
   }
   private String GXflowDBSchemaPrefix
   {
     get
     {
       if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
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
      new UpdateCursor(def[0])
    };
  }

  private void cursorDefinitions( )
  {
    if ( def == null )
    {
      Object[] prmP002Y2;
      prmP002Y2 = new Object[] {
      new ParDef("@WFInsPrcOwn",GXType.NVarChar,100,40) ,
      new ParDef("@WFInsPrcId",GXType.Int64,10,0)
      };
      // A single UPDATE of the owner column for one instance id. Zero affected rows gets no
      // special handling in this class.
      def= new CursorDef[] {
          new CursorDef("P002Y2", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcOwn]=@WFInsPrcOwn  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002Y2)
      };
    }
  }

  /// <summary>
  /// Empty, because the only cursor is an UpdateCursor and yields no rows to copy.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
  }

}

}
