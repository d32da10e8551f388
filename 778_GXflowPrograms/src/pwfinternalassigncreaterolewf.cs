/*
 * Makes sure a workflow role exists, then assigns it to a user, and returns the error code
 * reported by the assignment. The cursor in pwfinternalassigncreaterolewf__default looks the role
 * up by its GUID. On a hit the stored role code is copied into the role object's Id. On a miss
 * pwfinternalcreatewfrole is called with the role by reference. Either way pwfinternalassignrolewf
 * then assigns the role's Id to the user code. initialize must run first to build the provider and
 * the row buffers the cursor fills.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
namespace GXflow.Programs {
  public class pwfinternalassigncreaterolewf : GeneXus.Procedure.GXProcedure {

    public pwfinternalassigncreaterolewf( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      // The data store name comes from configuration, defaulting to "Default".
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    public pwfinternalassigncreaterolewf (  IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      // Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      // connections open.
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public void release( )
    {
    }

    public void execute( string aP0_WFUsrCod ,
                         SdtWFSDTRoles_WFSDTRole aP1_role ,
                         out short aP2_WFError )
    {
       this.AV11WFUsrCod = aP0_WFUsrCod;
       this.AV13role = aP1_role;
       this.AV9WFError = 0 ;
       initialize();
       executePrivate();
       aP2_WFError=this.AV9WFError;
    }

    public short executeUdp( string aP0_WFUsrCod ,
                             SdtWFSDTRoles_WFSDTRole aP1_role )
    {
       this.AV11WFUsrCod = aP0_WFUsrCod;
       this.AV13role = aP1_role;
       this.AV9WFError = 0 ;
       initialize();
       executePrivate();
       aP2_WFError=this.AV9WFError;
       return AV9WFError ;
    }

    public void executeSubmit( string aP0_WFUsrCod ,
                               SdtWFSDTRoles_WFSDTRole aP1_role ,
                               out short aP2_WFError )
    {
       pwfinternalassigncreaterolewf objpwfinternalassigncreaterolewf;
       objpwfinternalassigncreaterolewf = new pwfinternalassigncreaterolewf();
       objpwfinternalassigncreaterolewf.AV11WFUsrCod = aP0_WFUsrCod;
       objpwfinternalassigncreaterolewf.AV13role = aP1_role;
       objpwfinternalassigncreaterolewf.AV9WFError = 0 ;
       objpwfinternalassigncreaterolewf.context.SetSubmitInitialConfig(context);
       objpwfinternalassigncreaterolewf.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternalassigncreaterolewf);
       // The out value is read from this instance's AV9WFError, which still holds 0, and not from
       // the queued instance.
       aP2_WFError=this.AV9WFError;
    }

    void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((pwfinternalassigncreaterolewf)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          // The exception is logged, then rethrown on the pool thread.
          GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
          throw e ;
       }
    }

    private void executePrivate( )
    {
      AV9WFError = 0;
      // This flag records whether the lookup returned any row; it must be reset before the loop
      // because the create decision below depends on it.
      AV16GXLvl4 = 0;
      /* Using cursor P00PL2 */
      pr_default.execute(0, new Object[] {AV13role.gxTpr_Guid});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A693WFRolUID = P00PL2_A693WFRolUID[0];
         A86WFRolCod = P00PL2_A86WFRolCod[0];
         AV16GXLvl4 = 1;
         // The stored role code goes into the caller's role object; if several rows share the
         // GUID, the last one read wins.
         AV13role.gxTpr_Id = A86WFRolCod;
         // Unlike a single-row lookup, this walks every matching row until status 101 ends the
         // loop.
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // Creation happens only when no row matched the GUID.
      if ( AV16GXLvl4 == 0 )
      {
         GXt_int1 = AV9WFError;
         // The role is passed by reference so the called procedure can update it before its Id is
         // used for the assignment below.
         new pwfinternalcreatewfrole(context ).execute( ref  AV13role, out  GXt_int1) ;
         AV9WFError = GXt_int1;
      }
      GXt_int1 = AV9WFError;
      // The assignment runs whether or not creation reported an error, and its code replaces the
      // creation code, so the caller sees only the assignment step's result.
      new pwfinternalassignrolewf(context ).execute(  AV11WFUsrCod,  AV13role.gxTpr_Id, out  GXt_int1) ;
      AV9WFError = GXt_int1;
      cleanup();
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          // The context is closed only when this instance created it.
          context.CloseConnections() ;
       }
       exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
       scmdbuf = "";
       // The buffers must follow the column order used in getResults: UID at index 0, role code at
       // index 1.
       P00PL2_A693WFRolUID = new string[] {""} ;
       P00PL2_A86WFRolCod = new int[1] ;
       A693WFRolUID = "";
       // Binds cursor 0 of the helper to the two buffers that each readNext refills.
       pr_default = new DataStoreProvider(context, new pwfinternalassigncreaterolewf__default(),
          new Object[][] {
              new Object[] {
              P00PL2_A693WFRolUID, P00PL2_A86WFRolCod
              }
          }
       );
       /* GeneXus formulas. */
       context.Gx_err = 0;
    }

    private short AV9WFError ;
    private short AV16GXLvl4 ;
    private short GXt_int1 ;
    private int A86WFRolCod ;
    private string AV11WFUsrCod ;
    private string scmdbuf ;
    private string A693WFRolUID ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private string[] P00PL2_A693WFRolUID ;
    private int[] P00PL2_A86WFRolCod ;
    private short aP2_WFError ;
    private SdtWFSDTRoles_WFSDTRole AV13role ;
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get
       {
          if (_GXflowDBSchema == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if (_GXFlowDeclareRI == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get
       {
          if (GXflowDBSchema != string.Empty) 
             return GXflowDBSchema + "." ;
          else
             return string.Empty;
       }
    }

    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
  }

  /// <summary>
  /// Supplies the role lookup SQL, reads its two columns and binds the GUID parameter for the
  /// provider.
  /// </summary>
  public class pwfinternalassigncreaterolewf__default : DataStoreHelperBase, IDataStoreHelper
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
    /// def is static, so the definitions built on first use are shared by all instances in the
    /// process.
    /// </summary>
    private static CursorDef[] def;
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get
       {
          if (_GXflowDBSchema == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if (_GXFlowDeclareRI == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    private string GXflowDBSchemaPrefix
    {
       get
       {
          if (GXflowDBSchema != string.Empty) 
             return GXflowDBSchema + "." ;
          else
             return string.Empty;
       }
    }

    private void cursorDefinitions( )
    {
       // The SQL text, with the schema prefix as read at that moment, is built only once per
       // process.
       if ( def == null )
       {
          Object[] prmP00PL2;
          prmP00PL2 = new Object[] {
          new Object[] {"@AV13role__Guid",SqlDbType.Char,40,0}
          };
          // WITH (NOLOCK) is a SQL Server table hint that reads without shared locks, so the
          // lookup can see rows that are not yet committed.
          def= new CursorDef[] {
              new CursorDef("P00PL2", "SELECT [WFRolUID], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolUID] = @AV13role__Guid ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PL2, 100,2,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a string of at most 40 characters and column 2 as an int,
             // matching the buffer order in initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // parms[0] is the role GUID passed to pr_default.execute and fills the single
                // placeholder @AV13role__Guid.
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }
    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
  }

}
